/*
 * Hides its own GameObject on Close: willStartCallBack may veto by returning false, and
 * endCallBack runs only after deactivation. A script patch replaces the whole method when present.
 */
using UnityEngine;

public class UIClose : MonoBehaviour {

    public delegate bool WillStartCallBack(GameObject gameObject);

    public System.Action<GameObject> endCallBack;

    public WillStartCallBack willStartCallBack;

	public void Close()
    {
        if (LuaInject.HasPatch("UIClose", "Close"))
        {
            var result = LuaInject.CallPatch("UIClose", "Close", this); return;
        }
        // With no veto callback set, closing always proceeds.
        bool canClose = true;
        if (null != willStartCallBack)
        {
            canClose = willStartCallBack(gameObject);
        }

        if (!canClose)
        {
            return;
        }
		gameObject.SetActive (false);
        if (null != endCallBack)
        {
            endCallBack(gameObject);
        }
	}
}
