/*
 * Loads the scene three build-index steps before the active one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scenenene : MonoBehaviour 
{
    public void SceneWechseln2()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 3);
    }
}
