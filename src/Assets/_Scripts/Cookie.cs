/*
 * Adds one to LuL's shared static cookie count when its button is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cookies : MonoBehaviour
{
    public GameObject textBox;

    public void ClickTheButton()
    {
        LuL.CookieCount++;
    }

    
    
}
