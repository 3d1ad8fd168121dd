/*
 * Scales this object once at start so it covers the main orthographic camera's view, matching the
 * screen's aspect ratio.
 */
using UnityEngine;

public class Hintergrund2 : MonoBehaviour
{
    void Start()
    {
        float worldScreenHeight = Camera.main.orthographicSize * 2;
        float worldScreenWidth = worldScreenHeight * Screen.width / Screen.height;

        transform.localScale = new Vector3(worldScreenWidth, worldScreenHeight, 0);

    }


    void Update()
    {

    }

}
