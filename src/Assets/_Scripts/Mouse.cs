/*
 * Hides the system cursor and replaces it with a sprite that follows the mouse.
 */
using UnityEngine;

public class Mouse : MonoBehaviour
{
    public Sprite CustomCursor;

    SpriteRenderer Thisrenderer;

    void Start()
    {
        Cursor.visible = false;
        Thisrenderer = this.gameObject.GetComponent<SpriteRenderer>();
        Thisrenderer.sprite = CustomCursor;
    }

    // Update is called once per frame
    void Update()
    {
        // Assigning this Vector2 to the position drops z, so the cursor sprite sits at z 0.
        Vector2 Worldposition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        transform.position = Worldposition;
    }
}
