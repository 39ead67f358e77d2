/*
 * Handles a clickable marker that leads to another state. Setting ToStateId stores the id and
 * shows the text found under the key state_{id}, while PassId only stores its value. A click moves
 * the map there through StateMapUI. Each method first defers to a LuaInject patch when one exists,
 * and Start and Update do nothing beyond that check.
 */
using UnityEngine;
public class StateSwitcher : MonoBehaviour {
	public UILabel stateName;
	
	//目标诸侯Id
	public int toStateId;
	public int passId;
	
	public int ToStateId
	{
		set
		{
			if (LuaInject.HasPatch("StateSwitcher", "ToStateId"))
			{
				LuaInject.CallPatch("StateSwitcher", "ToStateId", new object[] {this, value});
				return;
			}
			toStateId = value;
			stateName.text = TextManager.GetText(string.Format("state_{0}", toStateId));
		}
	}

	public int PassId{
		set{
			passId = value;
		}
	}
	// Use this for initialization
	public void Start ()
	{
		if (LuaInject.HasPatch("StateSwitcher", "Start"))
		{
			LuaInject.CallPatch("StateSwitcher", "Start", new object[] {this});
			return;
		}
	}
	
	// Update is called once per frame
	public void Update ()
	{
		if (LuaInject.HasPatch("StateSwitcher", "Update"))
		{
			LuaInject.CallPatch("StateSwitcher", "Update", new object[] {this});
			return;
		}
	}
	
	public void ItemOnClick()
	{
		if (LuaInject.HasPatch("StateSwitcher", "ItemOnClick"))
		{
			LuaInject.CallPatch("StateSwitcher", "ItemOnClick", new object[] {this});
			return;
		}
		// An id of 0 is treated as unset, so the click does nothing.
		if(toStateId!=0)
		{
			StateMapUI.Instance.GoToOtherStateCity(toStateId,passId);
		}
	}
	
	public void AdjustDirection(Vector3 scale)
	{
		if (LuaInject.HasPatch("StateSwitcher", "AdjustDirection"))
		{
			LuaInject.CallPatch("StateSwitcher", "AdjustDirection", new object[] {this, scale});
			return;
		}
		// The same scale is applied to both the root and the name label.
		this.transform.localScale = scale;
		stateName.transform.localScale = scale;
	}
}
