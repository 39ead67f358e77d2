public partial class AttackCityUIWrap {
	/// <summary>
	/// Marks this static method as a LuaCSFunction that native Lua code can call. Unity's
	/// ahead-of-time builds need this attribute on a managed method passed to native code, and the
	/// method must be static because the native side holds no instance. Every setter below uses the
	/// same stack layout: slot 1 holds the target object and slot 2 the new value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_familyMsgRecoveryList(System.IntPtr L) {
		// Declared before the try so the catch can pass whatever was read from slot 1 into the
		// error report. It stays null if that read threw.
		object o = null;

		try {
			// Reads slot 1 without a type check. A nil there becomes null, which passes the cast
			// below and only fails at the field assignment with a NullReferenceException.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A direct cast, so a Lua value wrapping any other type throws InvalidCastException
			// here and goes to the catch like any other failure.
			AttackCityUI obj = (AttackCityUI)o;
			// Checks slot 2 against the exact List<WarInformationItem> type before anything is
			// assigned, so a failed check leaves the field unchanged. The field then holds the
			// returned reference itself, not a copy of the list.
			System.Collections.Generic.List<WarInformationItem> arg0 = (System.Collections.Generic.List<WarInformationItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WarInformationItem>));
			obj.familyMsgRecoveryList = arg0;
			// Returning 0 tells Lua that the setter pushed no results onto the stack.
			return 0;
		}
		catch (System.Exception e) {
			// toluaL_exception turns the caught managed exception into a Lua error that carries o
			// and this fixed text. The same text is used for every exception caught here, whether
			// slot 1 was nil, the cast failed, or slot 2 failed its check.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgRecoveryList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_familyMsgUsedList(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same element type as familyMsgRecoveryList, but this setter writes only
			// familyMsgUsedList. Moving an item from one list to the other is left to the caller.
			System.Collections.Generic.List<WarInformationItem> arg0 = (System.Collections.Generic.List<WarInformationItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<WarInformationItem>));
			obj.familyMsgUsedList = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index familyMsgUsedList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acProgressDatas(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Slot 2 must be a List<AttackCityProgressData>. showedACProgressDatas in the next
			// setter takes the same type, yet neither setter touches the other field.
			System.Collections.Generic.List<AttackCityProgressData> arg0 = (System.Collections.Generic.List<AttackCityProgressData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityProgressData>));
			obj.acProgressDatas = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressDatas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_showedACProgressDatas(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Replaces the whole showedACProgressDatas reference. Items already shown are not
			// compared with acProgressDatas here.
			System.Collections.Generic.List<AttackCityProgressData> arg0 = (System.Collections.Generic.List<AttackCityProgressData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityProgressData>));
			obj.showedACProgressDatas = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showedACProgressDatas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_recycledAttackProgressItemQueue(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Uses the generic CheckObject<T> overload rather than the Type-argument form used for
			// the lists above. Either way, slot 2 must hold a Queue<AttackCityProgressItem>.
			System.Collections.Generic.Queue<AttackCityProgressItem> arg0 = (System.Collections.Generic.Queue<AttackCityProgressItem>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.Queue<AttackCityProgressItem>>(L, 2);
			obj.recycledAttackProgressItemQueue = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index recycledAttackProgressItemQueue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_usedAttackProgressItemList(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Holds the same AttackCityProgressItem type as the recycled queue, but as a List.
			// Assigning either collection moves no items between them.
			System.Collections.Generic.List<AttackCityProgressItem> arg0 = (System.Collections.Generic.List<AttackCityProgressItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<AttackCityProgressItem>));
			obj.usedAttackProgressItemList = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index usedAttackProgressItemList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needRefreshAttackProgressList(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// luaL_checkboolean accepts only a Lua boolean in slot 2. A number such as 0 or 1, or
			// nil, is reported as an error rather than converted to false or true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needRefreshAttackProgressList = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needRefreshAttackProgressList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needWrapContent(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same strict boolean read as needRefreshAttackProgressList. The setter only stores
			// the flag and triggers no refresh itself.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needWrapContent = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needWrapContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acProgressTotalAtkPower(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// luaL_checknumber returns the Lua number as a double, and the cast truncates toward
			// zero: 12.9 becomes 12 and -3.7 becomes -3. A fractional value raises no error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.acProgressTotalAtkPower = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressTotalAtkPower on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acProgressTotalDefPower(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same truncating read as acProgressTotalAtkPower, so a computed Lua value of 0.99
			// stores 0.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.acProgressTotalDefPower = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acProgressTotalDefPower on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attProgressArmyNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Truncates like the power totals. This setter writes the lowercase
			// attProgressArmyNum, not the AttProgressArmyNum member further down.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.attProgressArmyNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attProgressArmyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defProgressArmyNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Writes the lowercase defProgressArmyNum. DefProgressArmyNum near the end is a
			// separate member with its own setter.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.defProgressArmyNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defProgressArmyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackCityArmyPrefab(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Slot 2 must wrap a UnityEngine.GameObject. The field keeps a reference to that
			// object; nothing is instantiated or parented here.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackCityArmyPrefab = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackArmy(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same GameObject check as attackCityArmyPrefab. This setter only stores the reference
			// and does not create an army object from the prefab field.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.attackArmy = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defenceArmy(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.defenceArmy = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmy on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackArmyPos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Reads slot 2 with ToVector3, a To read rather than the Check reads most setters here
			// use. Vector3 is a struct, so the field gets its own copy and later changes on the
			// Lua side do not reach it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.attackArmyPos = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackArmyPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defenceArmyPos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same Vector3 read as attackArmyPos. Each position is set independently of the other
			// and of any GameObject field.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.defenceArmyPos = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defenceArmyPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_stateMapPage(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// StateMapPage is checked with the generic CheckObject<T> overload. SelfRankData,
			// PassData and SimpleJson.JsonObject below are read the same way.
			StateMapPage arg0 = (StateMapPage)LuaInterface.ToLua.CheckObject<StateMapPage>(L, 2);
			obj.stateMapPage = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateMapPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_armyNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Slot 2 goes through the object check for List<int>, not the CheckNumberArray<int>
			// read that the fight-force setters use for their int[] fields.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.armyNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index armyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_progressStarted(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Strict boolean read. The setter stores progressStarted and starts or stops nothing
			// by itself.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.progressStarted = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progressStarted on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isFirstBattle(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same strict boolean read. Lua must pass true or false explicitly; nil is rejected
			// rather than taken as false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isFirstBattle = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isFirstBattle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_warRoundTimer(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The double from Lua is narrowed to float, which keeps only about seven significant
			// digits. For example, 0.1 is stored as 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.warRoundTimer = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warRoundTimer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_stateLabelTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same float narrowing as warRoundTimer. Large time values lose their fractional part
			// sooner than they would as a double.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stateLabelTime = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stateLabelTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_acPlayIndex(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Truncates like the other int fields, so a Lua value of 2.5 sets acPlayIndex to 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.acPlayIndex = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index acPlayIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_warVFXStart(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.warVFXStart = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index warVFXStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasShowRoundItem(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Strict boolean read like the flags above. The setter only records the value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.hasShowRoundItem = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasShowRoundItem on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDefCity(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDefCity = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDefCity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_showPKLog(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Writes the lowercase showPKLog. ShowPKLog further down is a separate member, since
			// C# and Lua names are case-sensitive.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.showPKLog = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index showPKLog on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_needGetArmyInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Writes needGetArmyInfo. NeedGetArmyInfo near the end differs only in case and has
			// its own setter.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.needGetArmyInfo = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index needGetArmyInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackerTotalFightForce(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// CheckNumberArray<int> builds an int[] from slot 2. The field is replaced by that
			// array rather than filled element by element, so its length follows whatever Lua
			// passed.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.attackerTotalFightForce = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackerTotalFightForce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_defencerTotalFightForce(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same array read as attackerTotalFightForce. The two arrays are set separately and
			// nothing here checks that their lengths match.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.defencerTotalFightForce = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index defencerTotalFightForce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_selfRankData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			SelfRankData arg0 = (SelfRankData)LuaInterface.ToLua.CheckObject<SelfRankData>(L, 2);
			obj.selfRankData = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index selfRankData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sendArmyEndTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// tolua_checkint64 reads slot 2 as a 64-bit integer rather than through a double. A
			// value above 2^53 (9007199254740992) passed as tolua's int64 keeps every digit,
			// unlike the double stored by SendArmyTimeEnd below.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.sendArmyEndTime = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sendArmyEndTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackCityStartTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same int64 read as sendArmyEndTime. AcStartTime further down is a distinct double
			// member.
			long arg0 = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.attackCityStartTime = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityStartTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mIsInited(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The setter only stores mIsInited and runs no initialization itself.
			obj.mIsInited = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonAdjustPos(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// An int field, so a fractional Lua value such as 12.5 is stored as 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.buttonAdjustPos = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonAdjustPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_passData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Slot 2 must hold a PassData object. The field keeps that reference.
			PassData arg0 = (PassData)LuaInterface.ToLua.CheckObject<PassData>(L, 2);
			obj.passData = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index passData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_attackCityArmyPKLogData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// The JsonObject is checked only as a whole object. The setter stores it without
			// reading or validating any of its keys.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.attackCityArmyPKLogData = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index attackCityArmyPKLogData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_userTokenNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same truncating int read, so a Lua value of 7.9 stores 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.userTokenNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index userTokenNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAfterSendToCloseSendRegion(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Strict boolean read. The setter only records the flag and closes nothing itself.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isAfterSendToCloseSendRegion = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAfterSendToCloseSendRegion on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AttackCityArmyPKLogData(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// AttackCityArmyPKLogData differs from attackCityArmyPKLogData above only by its
			// capital A, so these two setters write different members.
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.AttackCityArmyPKLogData = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackCityArmyPKLogData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ShowPKLog(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Writes ShowPKLog, the capitalised counterpart of showPKLog set earlier. Setting one
			// does not change the other within this code.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowPKLog = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowPKLog on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SentTroopCount(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Truncating int read. A negative Lua value passes the check unchanged in sign, for
			// example -2.4 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SentTroopCount = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SentTroopCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AttProgressArmyNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// AttProgressArmyNum and attProgressArmyNum are distinct members. Both take slot 2
			// through the same truncating int read.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AttProgressArmyNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AttProgressArmyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DefProgressArmyNum(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Capitalised counterpart of defProgressArmyNum, read the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.DefProgressArmyNum = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DefProgressArmyNum on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SendArmyTimeEnd(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// luaL_checknumber already returns a double, so the cast changes nothing and the Lua
			// number is stored at full double precision. Whole numbers stay exact only up to 2^53,
			// unlike the int64 read of sendArmyEndTime.
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SendArmyTimeEnd = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SendArmyTimeEnd on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AcStartTime(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Same double read as SendArmyTimeEnd. A Lua value of 1.5 arrives as exactly 1.5,
			// without the truncation the int setters apply.
			double arg0 = (double)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AcStartTime = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AcStartTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NeedGetArmyInfo(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			AttackCityUI obj = (AttackCityUI)o;
			// Last of the case-differing pairs: this writes NeedGetArmyInfo, not the
			// needGetArmyInfo member set earlier.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.NeedGetArmyInfo = arg0;
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedGetArmyInfo on a nil value");
		}
	}
}
