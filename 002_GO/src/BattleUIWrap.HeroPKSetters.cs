/*
 * Each static function writes one field of a BattleUI instance from Lua, so scripts can set
 * labels, icons, troop arrays, duel page objects, camera values, duel flags and timers. They all
 * take the same path: slot 1 of the Lua stack holds the BattleUI and slot 2 holds the new value.
 * The value is type-checked and converted, then stored, and zero results are returned. The
 * functions share no state of their own; the only state they touch is one field of the target
 * instance. Any exception from reading, casting or assigning goes to toluaL_exception along with
 * whatever instance was read so far.
 */
using LuaInterface;

public partial class BattleUIWrap {
	/// <summary>
	/// The attribute marks the method as a Lua C function that native code can call. Ahead-of-time
	/// compiled Mono builds need it before a delegate to the method can be handed to the Lua
	/// runtime. Every setter here carries it and is static, as the attribute requires.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerNameRight(System.IntPtr L) {
		// Declared before the try so the catch can still see the instance that was read. If the
		// failure happens before slot 1 is read, o stays null.
		object o = null;
		try {
			// In a Lua assignment such as ui.playerNameRight = label, slot 1 holds ui and slot 2
			// holds label. ToObject gives null when slot 1 holds nil.
			o = ToLua.ToObject(L, 1);
			// A plain cast: a non-null object of another type throws InvalidCastException. A null
			// passes through and only fails at the assignment below.
			BattleUI obj = (BattleUI)o;
			// The value is checked before anything is written, so a wrong type in slot 2 raises a
			// Lua argument error and leaves the field unchanged.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// With a nil instance this line throws NullReferenceException, which is the case the
			// fixed message in the catch describes.
			obj.playerNameRight = arg0;
			// Zero tells Lua that the call pushes no return values; an assignment needs none.
			return 0;
		}
		catch(System.Exception e) {
			// Passing o lets the helper tell a missing instance, which gets the fixed nil-index
			// message, apart from other failures such as a bad cast. The result is returned so
			// that the Lua error is raised from this C function.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerNameRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_headIconLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Follows the same pattern as the label setters but with a HeadIconForScaleItem
			// component. The generic check rejects any other component type in slot 2.
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.headIconLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// Only the field name differs between the messages of the setters, so a Lua error text
			// names the assignment that failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_headIconRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.headIconRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headIconRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightForceLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// fightForceLeft takes a UILabel like the name fields. Nothing here formats or
			// validates the text the label will show.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.fightForceLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightForceLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightForceRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.fightForceRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fightForceRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopItemsLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The Lua value must convert to an array in which every element is a TroopSummaryItem.
			// The resulting array replaces the field reference outright and is not merged into the
			// previous array.
			TroopSummaryItem[] arg0 = ToLua.CheckObjectArray<TroopSummaryItem>(L, 2);
			obj.troopItemsLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopItemsLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopItemsRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The right-hand troop array is stored in its own field, so assigning one side never
			// changes the other side's length or contents.
			TroopSummaryItem[] arg0 = ToLua.CheckObjectArray<TroopSummaryItem>(L, 2);
			obj.troopItemsRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopItemsRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopDetailsRootLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// GameObject is checked through the Type-based overload rather than the generic one,
			// then cast. The check ensures the cast cannot fail on a non-null value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopDetailsRootLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRootLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopDetailsRootRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.troopDetailsRootRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRootRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopDetailsLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Detail items arrive as an array of TroopDetailsItem and are checked element by
			// element, the same way as the summary arrays.
			TroopDetailsItem[] arg0 = ToLua.CheckObjectArray<TroopDetailsItem>(L, 2);
			obj.troopDetailsLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_troopDetailsRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			TroopDetailsItem[] arg0 = ToLua.CheckObjectArray<TroopDetailsItem>(L, 2);
			obj.troopDetailsRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_titleObj(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// titleObj takes a whole GameObject, so scripts pass the scene node itself rather than
			// a component on it.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.titleObj = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKPage(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroPKPage = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKPagePanel(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// heroPKPagePanel takes the NGUI UIPanel component, while heroPKPage takes a
			// GameObject. The two fields are set separately, and nothing here keeps them pointing
			// at related objects.
			UIPanel arg0 = (UIPanel)ToLua.CheckObject<UIPanel>(L, 2);
			obj.heroPKPagePanel = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKPagePanel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKActorLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// HeroPKActor is checked with the generic overload, so slot 2 must hold that type or a
			// subclass of it.
			HeroPKActor arg0 = (HeroPKActor)ToLua.CheckObject<HeroPKActor>(L, 2);
			obj.heroPKActorLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKActorLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKActorRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeroPKActor arg0 = (HeroPKActor)ToLua.CheckObject<HeroPKActor>(L, 2);
			obj.heroPKActorRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKActorRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroIconLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Hero icons use HeadIconForScaleItem, the same type as headIconLeft and
			// headIconRight, but they are stored in separate fields.
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.heroIconLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIconLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroIconRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.heroIconRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroIconRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroNameLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroNameRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroDialogLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Dialog roots and dialog text labels are separate fields, so setting heroDialogLeft
			// leaves heroDialogTextLeft as it was.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroDialogLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroDialogRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroDialogRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroDialogTextLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroDialogTextLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogTextLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroDialogTextRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroDialogTextRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroDialogTextRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPBarLeftObj(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The bar's GameObject and its UISprite are two fields, and nothing here links them.
			// Replacing one leaves the other pointing at its old object.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroHPBarLeftObj = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPBarLeftObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPBarRightObj(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.heroHPBarRightObj = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPBarRightObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPBarLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// UISprite is checked generically, so slot 2 must hold the sprite component. Passing
			// the bar's GameObject here raises an argument error.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroHPBarLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPBarLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPBarRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroHPBarRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPBarRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPLabelLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The HP labels are plain UILabel fields, checked the same way as the name labels. The
			// numbers they display are not set here.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroHPLabelLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPLabelLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPLabelRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroHPLabelRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPLabelRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_critLabelLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The crit labels follow the same UILabel check. Each side has its own field, and the
			// left and right labels are set independently.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.critLabelLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index critLabelLeft on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_critLabelRight(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.critLabelRight = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index critLabelRight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedUpButton(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// The speed button and its two icons are three independent GameObject fields. Setting
			// the button does not set either icon.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.speedUpButton = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedUpButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedUpIcon(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.speedUpIcon = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedUpIcon on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_speedDownIcon(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.speedDownIcon = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedDownIcon on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraAngle(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// luaL_checknumber returns a double, and the cast narrows it to float. A Lua 45
			// becomes exactly 45f, while 0.1 becomes the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraAngle = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraAngle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cameraQuaternion(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Quaternion is a struct, so the field gets its own copy of the value. No
			// normalization is done here.
			UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
			obj.cameraQuaternion = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraQuaternion on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fov(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// fov is narrowed from double to float the same way as cameraAngle. There is no range
			// check, so 0 or negative values are stored as given.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fov = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fov on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isHorizontalDrag(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// luaL_checkboolean requires a real Lua boolean. A nil or a number in slot 2 raises an
			// argument error instead of being read as false or true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isHorizontalDrag = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHorizontalDrag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_armysShowed(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.armysShowed = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index armysShowed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_initCameraFXFinished(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// A plain boolean store; nothing here starts or waits on any camera effect.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.initCameraFXFinished = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initCameraFXFinished on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKState(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// HeroPKState is read with the Type-based check and then cast from object. A value of
			// another type raises an argument error before the field changes.
			HeroPKState arg0 = (HeroPKState)ToLua.CheckObject(L, 2, typeof(HeroPKState));
			obj.heroPKState = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroPKSpeed(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Narrowed to float like the camera values; 1.5 stays exactly 1.5f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.heroPKSpeed = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKSpeed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shoutTimer(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// Timer values are stored as given. Nothing here resets, clamps or starts them, so a
			// negative number is kept.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.shoutTimer = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shoutTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_endStandTimer(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.endStandTimer = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endStandTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_pkPanelClipX(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// pkPanelClipX is only stored as a number; it is not applied to heroPKPagePanel here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pkPanelClipX = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pkPanelClipX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateHeroPKHPBar(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// This flag and updateHeroPKHPBarStart are separate fields, so setting one does not
			// touch the other.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateHeroPKHPBar = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateHeroPKHPBar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_updateHeroPKHPBarStart(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateHeroPKHPBarStart = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateHeroPKHPBarStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroHPLoseLeft(System.IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			BattleUI obj = (BattleUI)o;
			// heroHPLoseLeft gets the narrowed float as is. A Lua value of 12.345 is stored as the
			// nearest float, and there is no matching right-side setter in this class.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.heroHPLoseLeft = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPLoseLeft on a nil value");
		}
	}
}
