/*
 * Copies the static cookie count, which other scripts raise, into a UI Text label once per frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class LuL : MonoBehaviour
{
    public static int CookieCount { get; internal set; }
    public static int CooieCount;
    public GameObject CookieDisplay;

    public int InternalCookie;

    private void Update()
    {
        InternalCookie = CookieCount;
        CookieDisplay.GetComponent<Text>().text = "Cookies:" + InternalCookie.ToString();
    }

    
}
