public class Hintergrund2 : UnityEngine.MonoBehaviour
{
    void Start()
    {
        float worldScreenHeight = UnityEngine.Camera.main.orthographicSize * 2;
        float worldScreenWidth = worldScreenHeight * UnityEngine.Screen.width / UnityEngine.Screen.height;

        transform.localScale = new UnityEngine.Vector3(worldScreenWidth, worldScreenHeight, 0);

    }


    void Update()
    {

    }

}
