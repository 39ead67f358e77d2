using UnityEngine;

// Moves its camera while the first mouse button is held: by the pointer's way since the press, as a
// share of the screen, times dragSpeed.
public class CameraDrag : MonoBehaviour
{
    public float dragSpeed = 2f;
    public Vector3 dragOrigin;

    public void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            dragOrigin = Input.mousePosition;
            return;
        }
        if (!Input.GetMouseButton(0)) return;

        Vector3 delta = Input.mousePosition - dragOrigin;
        transform.position += new Vector3(-delta.x / Screen.width * dragSpeed, 0, -delta.y / Screen.height * dragSpeed);
    }
}
