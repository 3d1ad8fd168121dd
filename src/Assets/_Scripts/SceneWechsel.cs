/*
 * Loads the scene right after the active one in build order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneWechsler : MonoBehaviour 
{
    public void SceneWechseln()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }
}
