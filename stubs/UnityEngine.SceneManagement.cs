// Stand-in for Unity's scene manager.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    public int buildIndex;
    public string name;
}

public static class SceneManager
{
    public static List<string> scenes = new();
    static int active;

    public static Scene GetActiveScene() => new() { buildIndex = active, name = scenes[active] };

    public static void LoadScene(int sceneBuildIndex)
    {
        if (sceneBuildIndex < 0 || sceneBuildIndex >= scenes.Count)
        {
            Debug.Log("Scene " + sceneBuildIndex + " is not in the build");
            return;
        }
        // The switch takes effect at once, while Unity loads a scene in the next frame.
        active = sceneBuildIndex;
    }

    public static void LoadScene(string sceneName) => LoadScene(scenes.IndexOf(sceneName));
}
