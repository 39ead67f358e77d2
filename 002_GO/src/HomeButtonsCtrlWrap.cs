/*
 * Exposes the home-screen button controller to Lua. Register builds a Lua class table that maps
 * each Lua-visible name to a static callback. Each callback reads its arguments off the Lua stack,
 * forwards them to the matching member of the HomeButtonsCtrl instance, and pushes any result
 * back. Every callback expects that instance in stack slot 1, so Lua must use colon syntax or pass
 * the object first. The callbacks keep no state of their own; all state lives in the instance, and
 * every C# exception is turned into a Lua error instead of crossing the native boundary.
 */
using System;
using LuaInterface;
/// <summary>
/// Only static members, so one Register call serves every instance; the callbacks find their target
/// through the Lua stack on each call.
/// </summary>
public class HomeButtonsCtrlWrap {
	/// <summary>
	/// Must run against a LuaState before any Lua script touches HomeButtonsCtrl, otherwise the
	/// class table and its names do not exist on the Lua side.
	/// </summary>
	public static void Register(LuaState L) {
		// Naming MonoBehaviour as the base lets a Lua lookup that misses here fall through to the
		// base type's registered members, and the string is the global name scripts use.
		L.BeginClass(typeof(HomeButtonsCtrl),typeof(UnityEngine.MonoBehaviour),"HomeButtonsCtrl");
		// Each RegFunction pairs a Lua-side name with a static callback taking the raw state
		// pointer; the string, not the C# method name, is what Lua must call.
		L.RegFunction("Init",Init);
		L.RegFunction("ButtonProductionOnClick",ButtonProductionOnClick);
		L.RegFunction("ButtonBackPackOnClick",ButtonBackPackOnClick);
		L.RegFunction("ButtonHeroOnClick",ButtonHeroOnClick);
		L.RegFunction("ButtonArmyOnClick",ButtonArmyOnClick);
		L.RegFunction("ButtonCityOnClick",ButtonCityOnClick);
		L.RegFunction("ButtonRealmOnClick",ButtonRealmOnClick);
		L.RegFunction("HasHero",HasHero);
		L.RegFunction("AddEnterAndQuitAction",AddEnterAndQuitAction);
		// The Lua name keeps the same spelling as the C# method, so scripts must write it exactly
		// as shown or the lookup returns nil.
		L.RegFunction("RemoveEnterndQuitAction",RemoveEnterndQuitAction);
		L.RegFunction("HomeButtonUIShow",HomeButtonUIShow);
		L.RegFunction("ShowHomeButtonVFXDelay",ShowHomeButtonVFXDelay);
		L.RegFunction("HideHomeButton",HideHomeButton);
		L.RegFunction("ShowHomeButtonVFX",ShowHomeButtonVFX);
		L.RegFunction("HideButtonVFX",HideButtonVFX);
		L.RegFunction("HideVFXParent",HideVFXParent);
		L.RegFunction("ShowHeroTip",ShowHeroTip);
		L.RegFunction("HideHeroTip",HideHeroTip);
		// Binding __eq makes Lua's == run op_Equality below instead of comparing userdata
		// identity.
		L.RegFunction("__eq",op_Equality);
		// __tostring lets Lua's tostring and print show the object through ToLua's shared
		// formatter.
		L.RegFunction("__tostring",ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading or assigning the field from Lua runs
		// the matching get_ or set_ callback below.
		L.RegVar("homeButtonStateEx",get_homeButtonStateEx,set_homeButtonStateEx);
		L.RegVar("homeButtonsChoosed",get_homeButtonsChoosed,set_homeButtonsChoosed);
		L.RegVar("homeButtonPosTween",get_homeButtonPosTween,set_homeButtonPosTween);
		L.RegVar("homeButtons",get_homeButtons,set_homeButtons);
		L.RegVar("disableButtonObject",get_disableButtonObject,set_disableButtonObject);
		L.RegVar("homeButtonUIArray",get_homeButtonUIArray,set_homeButtonUIArray);
		L.RegVar("mCityButtonIconSprite",get_mCityButtonIconSprite,set_mCityButtonIconSprite);
		L.RegVar("homeButtonVFX",get_homeButtonVFX,set_homeButtonVFX);
		L.RegVar("mCityNameLabel",get_mCityNameLabel,set_mCityNameLabel);
		L.RegVar("mCityButtonTextPressSprite",get_mCityButtonTextPressSprite,set_mCityButtonTextPressSprite);
		L.RegVar("mCityButtonTextReleaseSprite",get_mCityButtonTextReleaseSprite,set_mCityButtonTextReleaseSprite);
		L.RegVar("gainHeroRedPoint",get_gainHeroRedPoint,set_gainHeroRedPoint);
		// The only plain-number field; every other variable is a Unity object or an array.
		L.RegVar("lastPageIndex",get_lastPageIndex,set_lastPageIndex);
		// Closes the table opened by BeginClass; registrations made after this would not attach to
		// HomeButtonsCtrl.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need to build the function pointer handed to RegFunction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L) {
		try {
			// Exactly one argument, the instance itself; any other count raises a Lua error before
			// the instance is touched.
			ToLua.CheckArgsCount(L,1);
			// Checks that slot 1 holds a HomeButtonsCtrl and raises a Lua error otherwise, so the
			// cast cannot fail on a wrong type.
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.Init();
			// The return value is the number of results left on the Lua stack; zero means the Lua
			// call yields nothing.
			return 0;
		}
		catch(Exception e) {
			// Converts the C# exception into a Lua error so it is reported to the calling script
			// rather than unwinding through native frames.
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonProductionOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonProductionOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonBackPackOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonBackPackOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonHeroOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonHeroOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonArmyOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonArmyOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCityOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonCityOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonRealmOnClick(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ButtonRealmOnClick();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasHero(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			// The bool is pushed as a Lua boolean, and returning 1 tells Lua that one result sits
			// on the stack.
			bool ret=self.HasHero();
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddEnterAndQuitAction(IntPtr L) {
		try {
			// Two arguments: the instance in slot 1 and the page object in slot 2.
			ToLua.CheckArgsCount(L,2);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			// Slot 2 must hold a BaseUI or a subtype, otherwise a Lua error is raised before the
			// instance method runs.
			BaseUI a1=(BaseUI)ToLua.CheckObject<BaseUI>(L,2);
			self.AddEnterAndQuitAction(a1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEnterndQuitAction(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,2);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			// Pairs with AddEnterAndQuitAction and takes the same slot-2 BaseUI check.
			BaseUI a1=(BaseUI)ToLua.CheckObject<BaseUI>(L,2);
			self.RemoveEnterndQuitAction(a1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HomeButtonUIShow(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,2);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			// Same two-slot layout as AddEnterAndQuitAction: instance, then a BaseUI.
			BaseUI a1=(BaseUI)ToLua.CheckObject<BaseUI>(L,2);
			self.HomeButtonUIShow(a1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHomeButtonVFXDelay(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			// Calling the method only yields an enumerator; this wrapper neither starts nor steps
			// it, so the Lua side must hand it to something that drives it.
			System.Collections.IEnumerator ret=self.ShowHomeButtonVFXDelay();
			// The enumerator reaches Lua as userdata, and returning 1 marks it as the single
			// result.
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideHomeButton(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.HideHomeButton();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHomeButtonVFX(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ShowHomeButtonVFX();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideButtonVFX(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.HideButtonVFX();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideVFXParent(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.HideVFXParent();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowHeroTip(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.ShowHeroTip();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideHeroTip(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)ToLua.CheckObject<HomeButtonsCtrl>(L,1);
			self.HideHeroTip();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L,2);
			// ToObject does no type check, so any pair of values reaches the cast, and a value
			// that is not a Unity object throws and becomes a Lua error.
			UnityEngine.Object a1=(UnityEngine.Object)ToLua.ToObject(L,1);
			UnityEngine.Object a2=(UnityEngine.Object)ToLua.ToObject(L,2);
			// Unity's == operator is used, so a destroyed object compares equal to null; Lua's ==
			// therefore treats a destroyed controller as nil.
			bool ret=a1==a2;
			LuaDLL.lua_pushboolean(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtonStateEx(IntPtr L) {
		// Declared outside the try so the catch can still see whether slot 1 held an object.
		object o=null;
		try {
			// No type check here: a nil receiver gives null, and the field access on the next
			// lines then throws.
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UIButtonStateEx[] ret=self.homeButtonStateEx;
			// The cast picks ToLua's Array overload of Push, so the value reaches Lua as an array
			// object; a null field reaches Lua as nil.
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			// Receives both the exception and o, and the fixed message describes the case where o
			// is null because Lua indexed a nil value.
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonStateEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtonsChoosed(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject[] ret=self.homeButtonsChoosed;
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonsChoosed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtonPosTween(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			TweenPosition[] ret=self.homeButtonPosTween;
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonPosTween on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtons(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject[] ret=self.homeButtons;
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtons on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_disableButtonObject(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject ret=self.disableButtonObject;
			// GameObject is sealed, so the sealed push applies directly without looking up the
			// runtime type.
			ToLua.PushSealed<UnityEngine.GameObject>(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index disableButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtonUIArray(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			string[] ret=self.homeButtonUIArray;
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonUIArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCityButtonIconSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UISprite ret=self.mCityButtonIconSprite;
			// UISprite goes through the UnityEngine.Object overload, which pushes the object's
			// runtime type to Lua.
			ToLua.Push(L,(UnityEngine.Object)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonIconSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_homeButtonVFX(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject[] ret=self.homeButtonVFX;
			ToLua.Push(L,(Array)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonVFX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCityNameLabel(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject ret=self.mCityNameLabel;
			ToLua.PushSealed<UnityEngine.GameObject>(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCityButtonTextPressSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UISprite ret=self.mCityButtonTextPressSprite;
			ToLua.Push(L,(UnityEngine.Object)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonTextPressSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mCityButtonTextReleaseSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UISprite ret=self.mCityButtonTextReleaseSprite;
			ToLua.Push(L,(UnityEngine.Object)ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonTextReleaseSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gainHeroRedPoint(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject ret=self.gainHeroRedPoint;
			ToLua.PushSealed<UnityEngine.GameObject>(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index gainHeroRedPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastPageIndex(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			int ret=self.lastPageIndex;
			// Pushed as a Lua integer, so Lua sees a whole number, never a float.
			LuaDLL.lua_pushinteger(L,ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index lastPageIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtonStateEx(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// Slot 2 must be convertible to a UIButtonStateEx array; the whole field is replaced
			// by the converted array, not merged element by element.
			UIButtonStateEx[] v=ToLua.CheckObjectArray<UIButtonStateEx>(L,2);
			self.homeButtonStateEx=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonStateEx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtonsChoosed(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// The same whole-field replacement applies to each array setter below.
			UnityEngine.GameObject[] v=ToLua.CheckObjectArray<UnityEngine.GameObject>(L,2);
			self.homeButtonsChoosed=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonsChoosed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtonPosTween(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			TweenPosition[] v=ToLua.CheckObjectArray<TweenPosition>(L,2);
			self.homeButtonPosTween=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonPosTween on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtons(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject[] v=ToLua.CheckObjectArray<UnityEngine.GameObject>(L,2);
			self.homeButtons=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtons on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_disableButtonObject(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// The non-generic CheckObject tests slot 2 against GameObject and raises a Lua error
			// on any other type.
			UnityEngine.GameObject v=(UnityEngine.GameObject)ToLua.CheckObject(L,2,typeof(UnityEngine.GameObject));
			self.disableButtonObject=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index disableButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtonUIArray(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// Each element in slot 2 must convert to a string, otherwise a Lua error is raised.
			string[] v=ToLua.CheckStringArray(L,2);
			self.homeButtonUIArray=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonUIArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mCityButtonIconSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// Slot 2 must hold a UISprite; the checked value then replaces the sprite reference.
			UISprite v=(UISprite)ToLua.CheckObject<UISprite>(L,2);
			self.mCityButtonIconSprite=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonIconSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_homeButtonVFX(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject[] v=ToLua.CheckObjectArray<UnityEngine.GameObject>(L,2);
			self.homeButtonVFX=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index homeButtonVFX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mCityNameLabel(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject v=(UnityEngine.GameObject)ToLua.CheckObject(L,2,typeof(UnityEngine.GameObject));
			self.mCityNameLabel=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mCityButtonTextPressSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UISprite v=(UISprite)ToLua.CheckObject<UISprite>(L,2);
			self.mCityButtonTextPressSprite=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonTextPressSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mCityButtonTextReleaseSprite(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UISprite v=(UISprite)ToLua.CheckObject<UISprite>(L,2);
			self.mCityButtonTextReleaseSprite=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index mCityButtonTextReleaseSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gainHeroRedPoint(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			UnityEngine.GameObject v=(UnityEngine.GameObject)ToLua.CheckObject(L,2,typeof(UnityEngine.GameObject));
			self.gainHeroRedPoint=v;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index gainHeroRedPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastPageIndex(IntPtr L) {
		object o=null;
		try {
			o=ToLua.ToObject(L,1);
			HomeButtonsCtrl self=(HomeButtonsCtrl)o;
			// luaL_checknumber raises a Lua error on a non-number, and the cast truncates toward
			// zero, so 2.7 stores 2 and -1.5 stores -1.
			int v=(int)LuaDLL.luaL_checknumber(L,2);
			self.lastPageIndex=v;
			return 0;
		}
		catch(Exception e) {
			// Here, as in every setter, the nil-value message covers a nil receiver, while a bad
			// value in slot 2 is reported by the check that rejected it.
			return LuaDLL.toluaL_exception(L,e,o,"attempt to index lastPageIndex on a nil value");
		}
	}
}
