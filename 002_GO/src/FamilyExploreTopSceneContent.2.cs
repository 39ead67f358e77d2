/*
 * Scrolls the land scroll view sideways every frame by speed times frame time, to the right when
 * isRight is set and to the left otherwise.
 */
using UnityEngine;

public class FamilyExploreTopSceneContent : MonoBehaviour {
    public UIScrollView landScrollView;
    public bool isRight;
    public float speed = 20;

    public void Update()
    {
        if(isRight)
        {
            landScrollView.MoveRelative(new Vector3(Time.deltaTime * speed,0,0));
        }
        else
        {
            landScrollView.MoveRelative(new Vector3(-Time.deltaTime * speed, 0, 0));
        }
        
    }
}
