/*
 * Receives native SDK callbacks on a scene object that persists across scene loads. It also
 * answers cross-platform lookups by choosing the iOS or Android bridge according to the runtime
 * platform. Like the Android bridge, every method first defers to a script patch under its own
 * class key, and instance callbacks pass the component itself as the patch's first argument. Login
 * results are handed to the initial UI. SDK initialisation is published through a static flag plus
 * a change event.
 */
using UnityEngine;
using System;

public class PlatformInterfaces : MonoBehaviour
{
	private const string LUA_INTERFACE_NAME = "PlatformInterfaces";

	/// <summary>
	/// Becomes true only when SdkInitBack receives status "0". Nothing here ever sets it back to
	/// false.
	/// </summary>
	public static bool isSdkInited = false;
	/// <summary>
	/// Raised after every SdkInitBack, whether it succeeded or not, so subscribers should read
	/// isSdkInited rather than assume success.
	/// </summary>
	public static Action Event_SdkStatusChanged;

	public void Awake(){
		// Keeps this receiver alive across scene loads, so callbacks that arrive after a scene
		// change still find it.
		DontDestroyOnLoad(gameObject);
	}

	// android bundle copy return
	public void CopyAssetBundleFinish(string response)
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CopyAssetBundleFinish"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CopyAssetBundleFinish", (object)this, (object)response);
			return;
		}
		Debug.Log("Receive CopyAssetBundleFinish "+response);
	}

	public static string GetClientVersion()
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "GetClientVersion"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "GetClientVersion");
			return val.ToString();
		}

		// Fallback version for the editor and other platforms. On iOS and Android it is replaced
		// by the bridge's answer.
		string result = "0.6.7";
		if (Application.platform == RuntimePlatform.IPhonePlayer){
			result = iOSInterfaces.CallGetAppVersion();
		}
		else if (Application.platform == RuntimePlatform.Android){
			result = AndroidInterfaces.CallGetAppVersion();
		}
		return result;
	}

	public static bool GetIsShowLogo()
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "GetIsShowLogo"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "GetIsShowLogo");
			return Convert.ToBoolean(val);
		}

		bool result = true;
		if (Application.platform == RuntimePlatform.IPhonePlayer){
			result = iOSInterfaces.CallGetIsShowLogo();
		}
		else if (Application.platform == RuntimePlatform.Android){
			result = AndroidInterfaces.CallGetIsShowLogo();
		}
		return result;
	}

	public static string GetUnzipKey()
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "GetUnzipKey"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "GetUnzipKey");
			return val.ToString();
		}

		string result = null;
		if (Application.platform == RuntimePlatform.IPhonePlayer){
			result = iOSInterfaces.CallGetUnzipKey();
		}
		else if (Application.platform == RuntimePlatform.Android){
			// On Android this is null unless AndroidInterfaces has a CallGetUnzipKey patch.
			result = AndroidInterfaces.CallGetUnzipKey();
		}
		return result;
	}

	public void SdkLoginSuccess(string param)
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "SdkLoginSuccess"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "SdkLoginSuccess", (object)this, (object)param);
			return;
		}
		Debug.LogWarning("intfc SdkLoginSuccess > " + param);
		// Requires UISystem.Instance.initialUI to exist when the SDK answers. The raw param string
		// is handed over unparsed.
		UISystem.Instance.initialUI.SdkLoginSuccess(param);
	}

	public void SdkLoginFail(string param)
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "SdkLoginFail"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "SdkLoginFail", (object)this, (object)param);
			return;
		}
		Debug.LogWarning("intfc SdkLoginFail > " + param);
		UISystem.Instance.initialUI.SdkLoginFail(param);
	}

	public void SdkLoginCancel()
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "SdkLoginCancel"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "SdkLoginCancel", (object)this);
			return;
		}
		Debug.LogWarning("intfc SdkLoginCancel >----- ");
		UISystem.Instance.initialUI.SdkLoginCancel();
	}

	public void CheckExitBoxCallback(string str)
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CheckExitBoxCallback"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CheckExitBoxCallback", (object)this, (object)str);
			return;
		}

		UISystem.CheckExitBoxCallback(str);
	}

	public void SdkInitBack(string status)
	{
		if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "SdkInitBack"))
		{
			object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "SdkInitBack", (object)this, (object)status);
			return;
		}

		// Only the exact string "0" counts as success. Any other status leaves the flag unchanged.
		if(status == "0")
		{
			Debug.Log("sdk inited");
			isSdkInited = true;
		}

		// With no subscribers the delegate is null, and invoking it unchecked would throw.
		if(Event_SdkStatusChanged != null)
		{
			Event_SdkStatusChanged();
		}
	}

}
