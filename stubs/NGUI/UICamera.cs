// Stand-in for NGUI's UICamera: the event state (selection, touch, position) and the dispatch of events to objects.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public class MouseOrTouch { }
	public delegate bool GetKeyStateFunc(KeyCode key);
	public delegate float GetAxisFunc(string name);
	public delegate bool GetAnyKeyFunc();
	public delegate MouseOrTouch GetMouseDelegate(int button);
	public delegate MouseOrTouch GetTouchDelegate(int id, bool createIfMissing);
	public delegate void RemoveTouchDelegate(int id);
	public delegate void OnScreenResize();
	public delegate void OnCustomInput();
	public delegate void OnSchemeChange();
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);
	public delegate void KeyCodeDelegate(GameObject go, KeyCode key);
	public delegate void MoveDelegate(Vector2 delta);
	public delegate int GetTouchCountCallback();
	public delegate MouseOrTouch GetTouchCallback(int index);

	static GameObject mSelected;
	public static int currentTouchID = -100;
	public static Vector2 lastEventPosition;

	// Selecting an object tells the old one it lost the selection and the new one it has it.
	public static GameObject selectedObject
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			GameObject old = mSelected;
			mSelected = value;
			if (old != null) Notify(old, "OnSelect", false);
			if (value != null) Notify(value, "OnSelect", true);
		}
	}

	// Sends the event to the object's behaviours, as input does.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null && go.activeInHierarchy) go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
