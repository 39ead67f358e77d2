using UnityEngine;


public class UIPageCtrl : MonoBehaviour {
	// Use this for initialization
	public void Start () {

		if (LuaInject.HasPatch("UIPageCtrl", "Start")) {
			LuaInject.CallPatch("UIPageCtrl", "Start", new object[] {  this  });
			return;
		}
	}
	
	// Update is called once per frame
	public void Update () {

		if (LuaInject.HasPatch("UIPageCtrl", "Update")) {
			LuaInject.CallPatch("UIPageCtrl", "Update", new object[] {  this  });
			return;
		}
	}
}
