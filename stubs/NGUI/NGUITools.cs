// Stand-in for NGUI's NGUITools: adding, finding, activating and destroying objects and widgets.
using UnityEngine;

public static class NGUITools
{
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab);
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.SetParent(parent.transform, false);
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	// A new child holding a widget drawn above (by depth) the given one.
	public static T AddWidget<T>(GameObject go, int depth) where T : UIWidget
	{
		GameObject child = new GameObject(typeof(T).Name);
		child.transform.SetParent(go.transform, false);
		child.layer = go.layer;
		T w = child.AddComponent<T>();
		w.depth = depth;
		return w;
	}

	public static void Broadcast(string funcName)
	{
		foreach (GameObject go in Object.FindObjectsOfType<GameObject>()) go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Object.Destroy is used here even outside play mode, unlike NGUI, which destroys at once with
	/// DestroyImmediate when the application is not playing.
	/// </summary>
	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		if (obj is GameObject go) go.transform.SetParent(null, true);
		Object.Destroy(obj);
	}

	public static void DestroyChildren(this Transform t)
	{
		while (t.childCount > 0) Destroy(t.GetChild(0).gameObject);
	}

	public static T FindInParents<T>(GameObject go) where T : Component { return go == null ? null : go.GetComponentInParent<T>(); }
	public static T FindInParents<T>(Transform trans) where T : Component { return trans == null ? null : trans.GetComponentInParent<T>(); }

	public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }
	public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

	public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }

	// Fits the object's box collider to the bounds of its widgets.
	public static void UpdateWidgetCollider(GameObject go, bool considerInactive)
	{
		// Only a 3D BoxCollider is fitted in this stub, whereas NGUI also fits a BoxCollider2D.
		BoxCollider box = go != null ? go.GetComponent<BoxCollider>() : null;
		if (box == null) return;
		Bounds b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, considerInactive);
		box.center = b.center;
		box.size = new Vector3(b.size.x, b.size.y, 0f);
	}
}
