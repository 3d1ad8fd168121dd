/*
 * Goes back three scenes in build order from the active one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scenenzu : MonoBehaviour 
{
    public void SceneWechseln2()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 3);
    }
}
