/*
 * Passes each cloud a leftward offset of frame time × 0.1 × that cloud's own decay on every call.
 */
using UnityEngine;

public class MoveCtrl : MonoBehaviour
{

    public CityMapCloud[] clouds;
    public float decay;

    public void Move()
    {
        for (int i = 0; i < clouds.Length; i++)
        {
            clouds[i].Move(new Vector3(-Time.deltaTime * 0.1f * clouds[i].decay, 0, 0));
        }
    }

}
