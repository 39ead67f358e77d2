/*
 * Property setters that a Lua script reaches when it assigns to fields of the interface manager,
 * UISystem, from script code. Instance setters read the target object from stack slot 1 and the
 * new value from slot 2, then assign the value and return 0. Static setters read only slot 2,
 * because the field belongs to the class and not to any one object. Any failure is caught and
 * passed to toluaL_exception, which turns it into a Lua error for the script. Instance setters
 * also hand it the object and an "attempt to index … on a nil value" message.
 */
using System;
using LuaInterface;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;
using StaticFontEnum = UISystem.StaticFontEnum;

public partial class UISystemWrap
{
	/// <summary>
	/// The attribute marks the static method as a native-callable LuaCSFunction, which
	/// ahead-of-time builds need before Lua can call it. Every instance setter below follows this
	/// method's steps; only the field and value type change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resourPointUI(IntPtr L)
	{
		// Declared outside the try so the catch block can still pass the target object, possibly
		// null, to the error report.
		object o = null;
		try
		{
			// Slot 1 holds the object the script is indexing, and slot 2 holds the value being
			// assigned.
			o = ToLua.ToObject(L, 1);
			// If slot 1 is not a UISystem, this cast throws InvalidCastException. If slot 1 is
			// nil, o stays null, and the assignment two lines down throws NullReferenceException
			// instead. Both cases end in the catch block.
			UISystem obj = (UISystem)o;
			// The value must convert to BaseUI. The same check is used by trainingUI, rankingUI,
			// familyUI and realmUI.
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			obj.resourPointUI = arg0;
			// Zero is the count of results pushed back onto the Lua stack; an assignment yields
			// nothing to the script.
			return 0;
		}
		catch(Exception e)
		{
			// Receives the object from slot 1 along with a field-specific message, so a script
			// that assigns through a nil reference sees which field it tried to set.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourPointUI on a nil value");
		}
	}

	/// <summary>
	/// Same steps as set_resourPointUI, writing the trainingUI field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_trainingUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			obj.trainingUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trainingUI on a nil value");
		}
	}

	/// <summary>
	/// Same steps, writing rankingUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rankingUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			obj.rankingUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rankingUI on a nil value");
		}
	}

	/// <summary>
	/// Written with the full attribute name; C# treats it as the same attribute as the short form
	/// used elsewhere.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackCityUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// This setter requires an AttackCityUI rather than a plain BaseUI, so a value that
			// passes the BaseUI check in the setters above can still be rejected here.
			AttackCityUI arg0 = (AttackCityUI)ToLua.CheckObject<AttackCityUI>(L, 2);
			obj.attackCityUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateMapUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to StateMapUI.
			StateMapUI arg0 = (StateMapUI)ToLua.CheckObject<StateMapUI>(L, 2);
			obj.stateMapUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapUI on a nil value");
		}
	}

	/// <summary>
	/// Same steps, writing familyUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_familyUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			obj.familyUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index familyUI on a nil value");
		}
	}

	/// <summary>
	/// Same steps, writing realmUI.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_realmUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			obj.realmUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realmUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_debugUI(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Plain GameObject fields use the CheckObject overload that takes a Type instead of
			// the generic form. debugUI, redBagDialog, chatDialogRoot and actAnimStateRoot all use
			// it.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.debugUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index debugUI on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hintBox(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to HintBox.
			HintBox arg0 = (HintBox)ToLua.CheckObject<HintBox>(L, 2);
			obj.hintBox = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// FixedDialog is the value type for shopDialog, diamondCostDialog, questionUIDialog,
			// tigerMachineDlg and heroDetailDialog.
			FixedDialog arg0 = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 2);
			obj.shopDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shopDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resChangeCtrl(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to ResChangeItemCtrl.
			ResChangeItemCtrl arg0 = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 2);
			obj.resChangeCtrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resChangeCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_unLoadedUIs(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Replaces the whole GameState-keyed table of BaseUI lists in one step; nothing is
			// merged with the entries held before.
			System.Collections.Generic.Dictionary<GameState,System.Collections.Generic.List<BaseUI>> arg0 = (System.Collections.Generic.Dictionary<GameState,System.Collections.Generic.List<BaseUI>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<GameState,System.Collections.Generic.List<BaseUI>>));
			obj.unLoadedUIs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unLoadedUIs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_commonDlg(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// AutoDialog is the value type for commonDlg, networkTimeOutDialog,
			// versionUpdateDialog and quitDialog.
			AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 2);
			obj.commonDlg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index commonDlg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// saveDialog and saveDialog5Btn are checked against different types, SaveDialog and
			// SaveDialog5Btn. A value meant for one may be rejected by the other.
			SaveDialog arg0 = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 2);
			obj.saveDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_saveDialog5Btn(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to SaveDialog5Btn.
			SaveDialog5Btn arg0 = (SaveDialog5Btn)ToLua.CheckObject<SaveDialog5Btn>(L, 2);
			obj.saveDialog5Btn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index saveDialog5Btn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_networkTimeOutDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 2);
			obj.networkTimeOutDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkTimeOutDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_diamondCostDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Same FixedDialog check as shopDialog.
			FixedDialog arg0 = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 2);
			obj.diamondCostDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamondCostDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_goldCostDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// goldCostDialog uses ResourceCostDialog, unlike diamondCostDialog, which takes a
			// FixedDialog.
			ResourceCostDialog arg0 = (ResourceCostDialog)ToLua.CheckObject<ResourceCostDialog>(L, 2);
			obj.goldCostDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index goldCostDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_versionUpdateDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 2);
			obj.versionUpdateDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index versionUpdateDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_helpTipDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// helpTipDialog and helpTipOnceDialog each check against their own type.
			HelpTipDialog arg0 = (HelpTipDialog)ToLua.CheckObject<HelpTipDialog>(L, 2);
			obj.helpTipDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTipDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_helpTipOnceDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			HelpTipOnceDialog arg0 = (HelpTipOnceDialog)ToLua.CheckObject<HelpTipOnceDialog>(L, 2);
			obj.helpTipOnceDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index helpTipOnceDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_questionUIDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Same FixedDialog check as shopDialog.
			FixedDialog arg0 = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 2);
			obj.questionUIDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index questionUIDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rewardDlg(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to RewardDialog.
			RewardDialog arg0 = (RewardDialog)ToLua.CheckObject<RewardDialog>(L, 2);
			obj.rewardDlg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rewardDlg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_provicyDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to ProvicyDialog.
			ProvicyDialog arg0 = (ProvicyDialog)ToLua.CheckObject<ProvicyDialog>(L, 2);
			obj.provicyDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index provicyDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quitDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			AutoDialog arg0 = (AutoDialog)ToLua.CheckObject<AutoDialog>(L, 2);
			obj.quitDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index quitDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resourceDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// resourceDialog is checked against DescDialog.
			DescDialog arg0 = (DescDialog)ToLua.CheckObject<DescDialog>(L, 2);
			obj.resourceDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_workerDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to WorkerDialog.
			WorkerDialog arg0 = (WorkerDialog)ToLua.CheckObject<WorkerDialog>(L, 2);
			obj.workerDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index workerDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tigerMachineDlg(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog arg0 = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 2);
			obj.tigerMachineDlg = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tigerMachineDlg on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroDetailDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			FixedDialog arg0 = (FixedDialog)ToLua.CheckObject<FixedDialog>(L, 2);
			obj.heroDetailDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDetailDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeDownlog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// timeDownlog is checked against DownTimelog.
			DownTimelog arg0 = (DownTimelog)ToLua.CheckObject<DownTimelog>(L, 2);
			obj.timeDownlog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeDownlog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_redBagDialog(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// GameObject field, read with the Type-based CheckObject overload.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.redBagDialog = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redBagDialog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chatDialogRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// GameObject field, read with the Type-based CheckObject overload.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.chatDialogRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chatDialogRoot on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_actAnimStateRoot(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// GameObject field, read with the Type-based CheckObject overload.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.actAnimStateRoot = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actAnimStateRoot on a nil value");
		}
	}

	/// <summary>
	/// First static setter. Slot 1 still holds whatever the script indexed, but it is never read,
	/// so these setters have no object to fail on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staticAtlasDict(IntPtr L)
	{
		try
		{
			// Replaces the shared atlas table that every UISystem reads. staticAtlasToPathDict is
			// a separate field, so setting one does not update the other.
			System.Collections.Generic.Dictionary<StaticAtlasEnum,UIAtlas> arg0 = (System.Collections.Generic.Dictionary<StaticAtlasEnum,UIAtlas>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<StaticAtlasEnum,UIAtlas>));
			UISystem.staticAtlasDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// With no target object there is nothing to add, so only the exception is passed on.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staticAtlasToPathDict(IntPtr L)
	{
		try
		{
			// Paired with staticAtlasDict, but each setter replaces only its own table.
			System.Collections.Generic.Dictionary<StaticAtlasEnum,string> arg0 = (System.Collections.Generic.Dictionary<StaticAtlasEnum,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<StaticAtlasEnum,string>));
			UISystem.staticAtlasToPathDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staticFontDict(IntPtr L)
	{
		try
		{
			// Replaces the shared font table; staticFontToPathDict is set separately.
			System.Collections.Generic.Dictionary<StaticFontEnum,UIFont> arg0 = (System.Collections.Generic.Dictionary<StaticFontEnum,UIFont>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<StaticFontEnum,UIFont>));
			UISystem.staticFontDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_staticFontToPathDict(IntPtr L)
	{
		try
		{
			// Paired with staticFontDict and replaced on its own.
			System.Collections.Generic.Dictionary<StaticFontEnum,string> arg0 = (System.Collections.Generic.Dictionary<StaticFontEnum,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<StaticFontEnum,string>));
			UISystem.staticFontToPathDict = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_loadedFont(IntPtr L)
	{
		try
		{
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.7 becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UISystem.loadedFont = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wxIconTexture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// The value must convert to Texture2D.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.wxIconTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxIconTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wxIconBytes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Slot 2 is read as a byte buffer, so the script passes raw bytes rather than a
			// wrapped C# object.
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			obj.wxIconBytes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wxIconBytes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mIsLocalizationInited(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			UISystem obj = (UISystem)o;
			// Reads slot 2 as a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsLocalizationInited = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsLocalizationInited on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_androidSDK_hasExitBox(IntPtr L)
	{
		try
		{
			// Same number-to-int truncation as loadedFont; for example, 1.9 stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			UISystem.androidSDK_hasExitBox = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_currentBasePage(IntPtr L)
	{
		try
		{
			// A static BaseUI field, so the assignment changes the value seen by every UISystem.
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>(L, 2);
			UISystem.currentBasePage = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BlockFullScreen(IntPtr L)
	{
		try
		{
			// A static flag read from slot 2 as a Lua boolean; it is shared by every UISystem.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			UISystem.BlockFullScreen = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
