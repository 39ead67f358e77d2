/*
 * Scrolls a cloud across the city map: each Move shifts it by the negative of the given vector,
 * fades its sprites as x nears bound[1], then wraps it to bound[0] and fades it back in over the
 * following calls.
 */
using BeltaVel.Tool;
using UnityEngine;


public class CityMapCloud : MonoBehaviour{

	public int[] bound;
	public float decay;
	public float timer;
	public UISprite[] sprites;
	public bool isFinished;

	// Use this for initialization
	public void Start () {
	    if(LuaInject.HasPatch("CityMapCloud","Start")){LuaInject.CallPatch("CityMapCloud","Start",this);return;}
	}

	public void Move(Vector3 targetPos){
        if (LuaInject.HasPatch("CityMapCloud", "Move")) { LuaInject.CallPatch("CityMapCloud", "Move", this, targetPos); return; }
        Vector3 delta = targetPos;
		transform.localPosition -= delta;
		if(transform.localPosition.x > bound[1] - 100){
			for(int i = 0; i < sprites.Length; i ++){
				sprites[i].alpha = (200 - transform.localPosition.x)/100;
			}
		}
		if(transform.localPosition.x > bound[1]){
			for(int i = 0; i < sprites.Length; i ++){
				sprites[i].alpha = 0;
			}
			transform.SetXValue("islocal",bound[0]);
			isFinished = true;
		}
		// isFinished stays set across calls, so the fade-in continues on later Move calls until a
		// sprite's alpha reaches 1.
		if(isFinished){
			for(int i = 0; i < sprites.Length; i ++){
				sprites[i].alpha += Mathf.Lerp(0,1,timer * Time.deltaTime);
				if(sprites[i].alpha == 1){
					isFinished = false;
				}
			}
		}
	}
}
