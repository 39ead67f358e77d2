/*
 * Drifts a cloud widget sideways by moveVectorX units each frame, with no time scaling. Once its
 * widget bounds leave the band between -LeftBound and RightBound, it jumps to the opposite side.
 */
using UnityEngine;

public class GlobalMapCloud : MonoBehaviour {

	public const int RightBound = 5700;
	public const int LeftBound = 400;

	public Bounds mBounds;

	public float moveVectorX = 1;

	public int zIndex = 1;

	// Use this for initialization
	public void Start () {
		if(LuaInject.HasPatch("GlobalMapCloud", "Start")) {
			LuaInject.CallPatch("GlobalMapCloud", "Start", new object[] { this });
			return;
		}	
		
		mBounds = NGUIMath.CalculateRelativeWidgetBounds (transform);
	}
	
	// Update is called once per frame
	public void Update () {
		if(LuaInject.HasPatch("GlobalMapCloud", "Update")) {
			LuaInject.CallPatch("GlobalMapCloud", "Update", new object[] { this });
			return;
		}	
		
		Vector3 v = transform.localPosition;

		v += new Vector3 (moveVectorX, 0, 0);

		transform.localPosition = v;

		if (moveVectorX > 0) {
			// With bounds center 0 and size 200, a right-moving cloud wraps once x passes 5800 and
			// restarts at -500; a left-moving one wraps below -500 and restarts at 5800.
			if(v.x + mBounds.center.x-mBounds.size.x/2.0f > RightBound){
				v.x = -mBounds.size.x/2.0f -  LeftBound -  mBounds.center.x ;
				transform.localPosition = v;
			}
		} else if (moveVectorX < 0) {
			if(v.x + mBounds.size.x/2.0f + mBounds.center.x  < -LeftBound){
				v.x = RightBound + mBounds.size.x/2.0f - mBounds.center.x  ;
				transform.localPosition = v;
			}
		}
	}
}
