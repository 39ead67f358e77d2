/*
 * Tab button for one hero group. The Index, HeroGroupName and Dispatchable setters store their
 * value and then refresh the pressed and unpressed labels or the lock overlay, which keeps the
 * view in step with each assignment. Clicking asks the army group UI to switch to this index, and
 * ItemOnClick also plays a switch sound. Each setter and method first hands the call to a Lua
 * patch when one is registered.
 */
using UnityEngine;
using System;
using BeltaVel;
using LuaInterface;


public class HeroGroupButtonItem : MonoBehaviour 
{
	public UILabel pressedLabel;
	public UILabel unpressedLabel;
	public UIButtonStateEx button;
	public GameObject lockObject;

	/// <summary>
	/// Starts at 1. It is used both as the number in the default label and as the legion passed to
	/// SwitchToLegion.
	/// </summary>
	public int index = 1;

	public int Index{
		get{return index;}
		set
		{
            // When patched, the field assignment and label refresh below are both skipped.
            if (LuaInject.HasPatch("HeroGroupButtonItem", "Index"))
            {
                object[] param = new object[] { this, value };
                LuaInject.CallPatch("HeroGroupButtonItem", "Index", param);
                return;
		}
			index = value;
			RefreshLabel();
		}
	}
	
	public string heroGroupName = string.Empty;
	public string HeroGroupName
	{
			get{return heroGroupName;}
			set
		{
            if (LuaInject.HasPatch("HeroGroupButtonItem", "HeroGroupName"))
            {
                object[] param = new object[] { this, value };
                LuaInject.CallPatch("HeroGroupButtonItem", "HeroGroupName", param);
                return;
			}
			heroGroupName = value;
			RefreshLabel();
		}
	}

	public bool mDispatchable = true;
	public bool Dispatchable{
			get{return mDispatchable;}
			set
		{
            if (LuaInject.HasPatch("HeroGroupButtonItem", "Dispatchable"))
            {
                object[] param = new object[] { this, value };
                LuaInject.CallPatch("HeroGroupButtonItem", "Dispatchable", param);
                return;
			}
			mDispatchable = value;
			RefreshDispatchLockState();
		}
	}

	public void RefreshLabel()
	{
        if (LuaInject.HasPatch("HeroGroupButtonItem", "RefreshLabel"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupButtonItem", "RefreshLabel", param);
            return;
        }
		// A null or empty custom name falls back to the localized default_hero_group_name_
		// template formatted with Index, so Index 2 fills {0} with 2 on both labels.
		if(string.IsNullOrEmpty(heroGroupName))
		{
			pressedLabel.text = string.Format(LocalizationTool.GetText("default_hero_group_name_"),Index);
			unpressedLabel.text = string.Format(LocalizationTool.GetText("default_hero_group_name_"),Index);
		}else
		{
			pressedLabel.text = heroGroupName;
			unpressedLabel.text = heroGroupName;
		}
	}

	public void RefreshDispatchLockState()
	{
        if (LuaInject.HasPatch("HeroGroupButtonItem", "RefreshDispatchLockState"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupButtonItem", "RefreshDispatchLockState", param);
            return;
        }
		// The lock overlay is shown only while the group cannot be dispatched.
		lockObject.gameObject.SetActive(!mDispatchable);
	}
	
	public void ItemOnClick()
	{
        if (LuaInject.HasPatch("HeroGroupButtonItem", "ItemOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupButtonItem", "ItemOnClick", param);
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_switch");
		UISystem.Instance.armyGroupUI.SwitchToLegion(Index, true);
	}
	/// <summary>
	/// Performs the same switch as ItemOnClick, but without the sound effect.
	/// </summary>
	public void ItemOnClick2(){
        if (LuaInject.HasPatch("HeroGroupButtonItem", "ItemOnClick2"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroGroupButtonItem", "ItemOnClick2", param);
            return;
        }
		UISystem.Instance.armyGroupUI.SwitchToLegion(Index, true);
	}

	public void LoadHeroGroupDataCallback(SimpleJson.JsonObject data){
        if (LuaInject.HasPatch("HeroGroupButtonItem", "LoadHeroGroupDataCallback"))
        {
            object[] param = new object[] { this, data };
            LuaInject.CallPatch("HeroGroupButtonItem", "LoadHeroGroupDataCallback", param);
            return;
        }
		// Parses the response's code field and logs it together with the full payload.
		int code = Convert.ToInt32(data["code"]);
		Debug.LogWarning("LoadHeroGroupDataCallback --------------- with code:" + code + " data:" + data);
		if (BaseNetworkManager.CODE_OK == code){
		}
	}
}
