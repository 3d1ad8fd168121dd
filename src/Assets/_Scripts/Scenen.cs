/*
 * Loads the scene named "Chalenge" regardless of which scene is active.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Scenen : MonoBehaviour 
{
    public void SceneWechseln()
    {
        SceneManager.LoadScene("Chalenge");
    }
}
