/*
 * Lets Lua scripts assign InitialUI fields through native callbacks. Lua calls each method with
 * the target object at stack index 1 and the new value at index 2. The method checks and converts
 * the value, writes it into one field, and returns 0 because nothing is pushed back. No setter
 * reads another field or depends on an earlier call, so scripts may assign in any order; the only
 * shared state is the InitialUI instance and one static flag that every instance sees. Every
 * failure, whether a nil receiver, a wrong receiver type or a bad value, is caught and raised as a
 * Lua error.
 */
using System;
using LuaInterface;

public partial class InitialUIWrap
{
	/// <summary>
	/// The Lua runtime receives this static method as a C function pointer. Under ahead-of-time
	/// compilation such as IL2CPP, a method called back from native code this way must carry this
	/// attribute. The later setters use the longer spelling of the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_registerLoginButton(IntPtr L)
	{
		// Declared outside the try so the catch can still pass the receiver to the exception
		// helper. It holds null when index 1 held nil or could not be read.
		object obj = null;

		try
		{
			// Index 1 is the object on the left of the Lua assignment. ToObject does no type
			// check, so a Lua nil arrives here as null.
			obj = ToLua.ToObject(L, 1);
			// A receiver of the wrong type fails at this cast with an InvalidCastException. A null
			// receiver passes the cast and fails only at the field write below.
			InitialUI self = (InitialUI)obj;
			// Index 2 holds the assigned value. CheckObject checks it against GameObject and
			// raises a Lua argument error on a mismatch, so a value of another type stops here
			// before the write.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			// With a nil receiver this is the line that throws, which is the case the fixed
			// message in the catch describes.
			self.registerLoginButton = arg0;
			// Returning 0 tells Lua that no results were pushed, because an assignment yields
			// nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			// Turns the managed exception into a Lua error raised on L, so it does not unwind into
			// the native interpreter. The fixed text names this field, so a script error from a
			// nil receiver points at the assignment that caused it.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index registerLoginButton on a nil value");
		}
	}

	/// <summary>
	/// Same steps as the setter above, applied to provicyComponentObject. Only the stored reference
	/// changes, and the GameObject's active state is not touched here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_provicyComponentObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.provicyComponentObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index provicyComponentObject on a nil value");
		}
	}

	/// <summary>
	/// This setter takes an array, not a single item.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastServerItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// CheckObjectArray converts the value at index 2 into a ServerItem[]. If the value
			// cannot be read as ServerItem elements, a Lua error is raised here and lastServerItem
			// keeps its old array, because the write below never runs.
			ServerItem[] arg0 = ToLua.CheckObjectArray<ServerItem>(L, 2);
			// The field is replaced as a whole. The new array takes the place of the old one
			// rather than being merged into it.
			self.lastServerItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastServerItem on a nil value");
		}
	}

	/// <summary>
	/// Same array conversion as lastServerItem, for a separate field. Assigning one of the two
	/// leaves the other as it was.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recommendServerItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			ServerItem[] arg0 = ToLua.CheckObjectArray<ServerItem>(L, 2);
			self.recommendServerItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recommendServerItem on a nil value");
		}
	}

	/// <summary>
	/// Stores the GameObject at index 2 as recommendObj. Nothing is shown or hidden by the
	/// assignment itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recommendObj(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.recommendObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recommendObj on a nil value");
		}
	}

	/// <summary>
	/// Unlike the ServerItem fields, this takes a single AreaItem, checked with the generic
	/// CheckObject form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recommendArea(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// A value that is not an AreaItem raises a Lua error here, and recommendArea is left
			// unchanged.
			AreaItem arg0 = (AreaItem)ToLua.CheckObject<AreaItem>(L, 2);
			self.recommendArea = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recommendArea on a nil value");
		}
	}

	/// <summary>
	/// Stores the grid only. No reposition or child rebuild happens in this setter, so the layout
	/// stays as it was until other code acts on the new grid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverAreaItemList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			self.serverAreaItemList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverAreaItemList on a nil value");
		}
	}

	/// <summary>
	/// Same as serverAreaItemList but for the server grid. Each of the two grid fields is assigned
	/// on its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverItemList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			self.serverItemList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverItemList on a nil value");
		}
	}

	/// <summary>
	/// Replacing the scroll view reference does not reset or move either the old scroll view or the
	/// new one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverListScrollView(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
			self.serverListScrollView = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverListScrollView on a nil value");
		}
	}

	/// <summary>
	/// Only the label reference changes. The text shown on either label is untouched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_versionCodeLabel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.versionCodeLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index versionCodeLabel on a nil value");
		}
	}

	/// <summary>
	/// Stores the GameObject at index 2 as userNameObject, with the same type check as the other
	/// GameObject setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_userNameObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.userNameObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index userNameObject on a nil value");
		}
	}

	/// <summary>
	/// Stores the GameObject at index 2 in choooseServerObject, with the same type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_choooseServerObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.choooseServerObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index choooseServerObject on a nil value");
		}
	}

	/// <summary>
	/// Stores the GameObject at index 2 as buttonEnterGame. No click handler is attached or removed
	/// by this assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttonEnterGame(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.buttonEnterGame = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonEnterGame on a nil value");
		}
	}

	/// <summary>
	/// Replacing the tween reference neither plays nor stops the TweenPosition it held before.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chooseServerTween(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			TweenPosition arg0 = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			self.chooseServerTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chooseServerTween on a nil value");
		}
	}

	/// <summary>
	/// Same as chooseServerTween, for the user-name tween field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_userNameTween(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			TweenPosition arg0 = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			self.userNameTween = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index userNameTween on a nil value");
		}
	}

	/// <summary>
	/// Plain flag write. Nothing here plays a tween or checks that one has finished.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isButtonTweenPlayed(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// luaL_checkboolean requires a boolean at index 2, and anything else becomes a Lua
			// error before the flag is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isButtonTweenPlayed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isButtonTweenPlayed on a nil value");
		}
	}

	/// <summary>
	/// Stores the UITexture reference only. The texture it displays is not loaded or swapped by
	/// this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundTexture(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			self.backgroundTexture = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index backgroundTexture on a nil value");
		}
	}

	/// <summary>
	/// Stores registButtonLabel, checked as a UILabel. Its text is left as it is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_registButtonLabel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.registButtonLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index registButtonLabel on a nil value");
		}
	}

	/// <summary>
	/// Counterpart of registButtonLabel for the login button. The two label fields are independent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginButtonLabel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.loginButtonLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginButtonLabel on a nil value");
		}
	}

	/// <summary>
	/// Stores the settings page GameObject. Opening or closing that page is not part of this
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_settingPageObject(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.settingPageObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index settingPageObject on a nil value");
		}
	}

	/// <summary>
	/// Stores the grid for settings entries, with the same UIGrid check as the server grids.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_settingGrid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			self.settingGrid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index settingGrid on a nil value");
		}
	}

	/// <summary>
	/// Stores the UIGrid at index 2 in buttongGrid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_buttongGrid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIGrid arg0 = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			self.buttongGrid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttongGrid on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole settingOptionItemList reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_settingOptionItemList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// The value must check as exactly List<SettingOptionItem>. A plain Lua table or a list
			// of another element type fails here.
			System.Collections.Generic.List<SettingOptionItem> arg0 = (System.Collections.Generic.List<SettingOptionItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<SettingOptionItem>));
			self.settingOptionItemList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index settingOptionItemList on a nil value");
		}
	}

	/// <summary>
	/// Single ServerItem, held apart from the lastServerItem and recommendServerItem arrays.
	/// Setting it does not search those arrays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_chosenServerItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			ServerItem arg0 = (ServerItem)ToLua.CheckObject<ServerItem>(L, 2);
			self.chosenServerItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index chosenServerItem on a nil value");
		}
	}

	/// <summary>
	/// Same single-item check as chosenServerItem, for a separate field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_newestAvailableServerItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			ServerItem arg0 = (ServerItem)ToLua.CheckObject<ServerItem>(L, 2);
			self.newestAvailableServerItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index newestAvailableServerItem on a nil value");
		}
	}

	/// <summary>
	/// Replaces serverIds as a whole with a new int array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverIds(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// CheckNumberArray builds an int[] from the value at index 2. For example, a Lua table
			// {3, 7} arrives with serverIds[0] equal to 3 and serverIds[1] equal to 7, because the
			// C# array counts from 0.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			self.serverIds = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverIds on a nil value");
		}
	}

	/// <summary>
	/// Enum field. The value at index 2 arrives as an object checked against SignType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_signType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			 // The cast unboxes the checked object, so only a value that is already a SignType
			 // reaches the field.
			 SignType arg0 = (SignType)ToLua.CheckObject(L, 2,typeof(SignType));
			self.signType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index signType on a nil value");
		}
	}

	/// <summary>
	/// Strings are stored exactly as given. There is no trimming or format check on this side.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_username(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			// CheckString reads index 2 as a string and raises a Lua error for a value it cannot
			// accept.
			string arg0 = ToLua.CheckString(L, 2);
			self.username = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index username on a nil value");
		}
	}

	/// <summary>
	/// Same string handling as username. password is written regardless of passwordEdited, and this
	/// setter never reads or changes that flag.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_password(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.password = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index password on a nil value");
		}
	}

	/// <summary>
	/// Same string check as username. The value is stored without any parsing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sessionid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.sessionid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sessionid on a nil value");
		}
	}

	/// <summary>
	/// Same string check as username. accountid is stored as text, not converted to a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_accountid(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.accountid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index accountid on a nil value");
		}
	}

	/// <summary>
	/// Boolean write with the same strict check as the other flags.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_passwordEdited(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.passwordEdited = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index passwordEdited on a nil value");
		}
	}

	/// <summary>
	/// Setting this flag only changes the field. No login or scene change runs from here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginSuccess(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.loginSuccess = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginSuccess on a nil value");
		}
	}

	/// <summary>
	/// Replaces areaDatas, a map from int keys to string values. The value must check as exactly
	/// Dictionary&lt;int, string&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_areaDatas(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			System.Collections.Generic.Dictionary<int, string> arg0 = (System.Collections.Generic.Dictionary<int, string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, string>));
			self.areaDatas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index areaDatas on a nil value");
		}
	}

	/// <summary>
	/// Two-level map with an int key at each level. The value at index 2 must already be this exact
	/// nested type, so a Lua table of tables fails at the check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverDatas(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, ServerData>> arg0 = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, ServerData>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, ServerData>>));
			self.serverDatas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverDatas on a nil value");
		}
	}

	/// <summary>
	/// Stores the prefab reference only. Nothing is instantiated in this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabServerItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.prefabServerItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabServerItem on a nil value");
		}
	}

	/// <summary>
	/// Same as prefabServerItem, for the area prefab.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabAreaItem(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.prefabAreaItem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabAreaItem on a nil value");
		}
	}

	/// <summary>
	/// Replaces areaList, an AreaItem map keyed by int. The old map's entries are not moved into
	/// the new one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_areaList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			System.Collections.Generic.Dictionary<int, AreaItem> arg0 = (System.Collections.Generic.Dictionary<int, AreaItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, AreaItem>));
			self.areaList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index areaList on a nil value");
		}
	}

	/// <summary>
	/// Replaces serverList, a ServerItem map keyed by int. The value must check as exactly
	/// Dictionary&lt;int, ServerItem&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			System.Collections.Generic.Dictionary<int, ServerItem> arg0 = (System.Collections.Generic.Dictionary<int, ServerItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, ServerItem>));
			self.serverList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverList on a nil value");
		}
	}

	/// <summary>
	/// Replaces the queue reference as a whole. Items in the previous queue are not moved over or
	/// released.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recycledServerItemQueue(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			System.Collections.Generic.Queue<ServerItem> arg0 = (System.Collections.Generic.Queue<ServerItem>)ToLua.CheckObject<System.Collections.Generic.Queue<ServerItem>>(L, 2);
			self.recycledServerItemQueue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledServerItemQueue on a nil value");
		}
	}

	/// <summary>
	/// Only the reference changes. The bundle held before is not unloaded by this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_assetBundle(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			self.assetBundle = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index assetBundle on a nil value");
		}
	}

	/// <summary>
	/// Stores the UIAtlas at index 2. Sprites already using an atlas are not updated here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			UIAtlas arg0 = (UIAtlas)ToLua.CheckObject<UIAtlas>(L, 2);
			self.atlas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atlas on a nil value");
		}
	}

	/// <summary>
	/// Boolean write with the strict check. This setter does not read or change username.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasCachedUserName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.hasCachedUserName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasCachedUserName on a nil value");
		}
	}

	/// <summary>
	/// Boolean write with the same strict check as the other flags.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasGuestLoginMode(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.hasGuestLoginMode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasGuestLoginMode on a nil value");
		}
	}

	/// <summary>
	/// Boolean write, independent of hasGuestLoginMode. Each flag is assigned on its own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guestRegister(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.guestRegister = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index guestRegister on a nil value");
		}
	}

	/// <summary>
	/// Boolean write. Setting it does not show or hide provicyComponentObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isShowPrivacy(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isShowPrivacy = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isShowPrivacy on a nil value");
		}
	}

	/// <summary>
	/// Boolean write, kept apart from isShowPrivacy. Either flag can be set without the other.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPrivacyChecked(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isPrivacyChecked = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPrivacyChecked on a nil value");
		}
	}
    /// <summary>
    /// Setter for a static field, so it reads no receiver and index 1 is never used.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_isExternalSdkLogin(IntPtr L)
    {
        try
        {
            // Only index 2 matters, and it must be a boolean.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            // The write is visible to every InitialUI instance, not just one.
            InitialUI.isExternalSdkLogin = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            // There is no receiver to report, so the two-argument form raises the exception as a
            // Lua error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Enum field, handled like signType.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginState(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			InitialUI self = (InitialUI)obj;
			 // The value is checked against LoginState and then unboxed. A bad value raises a Lua
			 // error, and loginState keeps its previous state.
			 LoginState arg0 = (LoginState)ToLua.CheckObject(L, 2,typeof(LoginState));
			self.loginState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginState on a nil value");
		}
	}

}
