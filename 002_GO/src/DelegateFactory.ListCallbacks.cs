/*
 * Turns a Lua function, optionally paired with a Lua table, into a .NET Predicate, Action,
 * Comparison or Func over one fixed element type per method, so that .NET code can call back into
 * script. Every factory makes the same three-way choice. A null function yields a fixed default
 * delegate that never reaches Lua. A false flag binds the function alone through a new wrapper's
 * Call. A true flag binds it together with the table through CallWithSelf. Each factory has Check
 * and Push partners that test a Lua stack slot against the exact delegate type and push such a
 * delegate onto the stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using LuaInterface;

public partial class DelegateFactory {
	/// <summary>
	/// Returns a predicate over a pair whose second member is itself a pair of ints. For example,
	/// with func null every element tests false, so List.FindAll with this predicate yields an
	/// empty list and Exists yields false. With func set, flag alone picks the plain or table-bound
	/// wrapper, and self is read only on the true path.
	/// </summary>
	public Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// No wrapper object is built on this path, so the returned delegate never calls into Lua
		// and ignores both self and flag.
		if (func == null) {
			Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = (BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)=> {
				return false;
			};

			return dele;
		}

		// The comparison is with false rather than with self being null. When flag is false, a
		// non-null self is dropped and the script runs without its table.
		if (flag == false) {
			// A fresh wrapper is made per call, so two delegates built from the same func have
			// different targets and are not equal under delegate equality. Removing a handler with
			// -= therefore needs the very delegate that was added, not a second one built from the
			// same function.
			System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func);
			Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.Call);
			// The wrapper's method field is filled from the delegate just built, whose Method here
			// is the wrapper's Call. The delegate must exist first, so this assignment has to stay
			// after its construction.
			target.method = dele.Method;
			return dele;
		}
		else {
			// The table goes to the wrapper together with the function, and the delegate is bound
			// to CallWithSelf instead of Call. The same method-field step follows, so method then
			// names CallWithSelf.
			System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
			Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	/// <summary>
	/// Tests the value at stack index pos of Lua state L against this predicate type, including its
	/// nested Pair arguments, and returns whatever tolua's TypeChecker reports.
	/// </summary>
	bool Check_System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>), L, pos);
	}

	/// <summary>
	/// Pushes an existing predicate onto the Lua stack of L so a script receives it as a value.
	/// Nothing is wrapped or defaulted here, unlike in the factory above.
	/// </summary>
	void Push_System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, Predicate<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Follows the same selection as the predicate factory but yields an Action over the nested
	/// pair. With func null, invoking the result for every element of a list does nothing at all.
	/// </summary>
	public Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = (BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)=> {
				return;
			};

			return dele;
		}

		// For example, flag false with self set to a table still binds only func, so the table
		// never reaches the script.
		if (flag == false) {
			System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func);
			Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
			Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>), L, pos);
	}

	void Push_System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, Action<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Builds a sort order over the nested pair. The null-func default returns 0 for every two
	/// elements, declaring them all equal. Sorting [a, b, c] with it therefore gives no defined
	/// order, and because List&lt;T&gt;.Sort is not stable, the elements are not guaranteed to come
	/// back as given.
	/// </summary>
	public Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			// Both arguments are ignored, so null elements in the list cause no exception on this
			// path.
			Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = (BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0, BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param1)=> {
				return 0;
			};

			return dele;
		}

		if (flag == false) {
			System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func);
			Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
			Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> dele = new Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	/// <summary>
	/// Matches the Lua value at pos against the Comparison type for the nested pair, so a script
	/// function meant as a sort order can be recognised before conversion.
	/// </summary>
	bool Check_System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>>), L, pos);
	}

	void Push_System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int(IntPtr L, Comparison<BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Tests a whole dictionary of HeroGroup values keyed by int, not single groups, so the script
	/// sees one call per dictionary. With func null, the result is false for any dictionary, empty
	/// or null alike, because the default never reads its argument.
	/// </summary>
	public Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = (System.Collections.Generic.Dictionary<int, HeroGroup> param0)=> {
				return false;
			};

			return dele;
		}

		if (flag == false) {
			System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func);
			Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func, self);
			Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>>), L, pos);
	}

	void Push_System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, Predicate<System.Collections.Generic.Dictionary<int, HeroGroup>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Gives an Action over the same dictionary type. With func null, the dictionary passed in is
	/// neither read nor changed.
	/// </summary>
	public Action<System.Collections.Generic.Dictionary<int, HeroGroup>> System_Action_System_Collections_Generic_Dictionary_int_HeroGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = (System.Collections.Generic.Dictionary<int, HeroGroup> param0)=> {
				return;
			};

			return dele;
		}

		if (flag == false) {
			System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func);
			Action<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Action<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func, self);
			Action<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Action<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<System.Collections.Generic.Dictionary<int, HeroGroup>>), L, pos);
	}

	void Push_System_Action_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, Action<System.Collections.Generic.Dictionary<int, HeroGroup>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Orders dictionaries of HeroGroup. The default returns 0, so two dictionaries with, say, 1
	/// and 5 entries still compare as equal; any ranking has to come from the script.
	/// </summary>
	public Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = (System.Collections.Generic.Dictionary<int, HeroGroup> param0, System.Collections.Generic.Dictionary<int, HeroGroup> param1)=> {
				return 0;
			};

			return dele;
		}

		if (flag == false) {
			System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func);
			Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event target = new System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event(func, self);
			Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> dele = new Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	/// <summary>
	/// Uses the same stack check as the other pairs, here for Comparison over the HeroGroup
	/// dictionary.
	/// </summary>
	bool Check_System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>>), L, pos);
	}

	void Push_System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup(IntPtr L, Comparison<System.Collections.Generic.Dictionary<int, HeroGroup>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Filters single ArmyGroup values. The default ignores param0, so a null ArmyGroup in the
	/// source list yields false instead of an exception.
	/// </summary>
	public Predicate<ArmyGroup> System_Predicate_ArmyGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Predicate<ArmyGroup> dele = (ArmyGroup param0)=> {
				return false;
			};

			return dele;
		}

		if (flag == false) {
			System_Predicate_ArmyGroup_Event target = new System_Predicate_ArmyGroup_Event(func);
			Predicate<ArmyGroup> dele = new Predicate<ArmyGroup>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Predicate_ArmyGroup_Event target = new System_Predicate_ArmyGroup_Event(func, self);
			Predicate<ArmyGroup> dele = new Predicate<ArmyGroup>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Predicate_ArmyGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<ArmyGroup>), L, pos);
	}

	void Push_System_Predicate_ArmyGroup(IntPtr L, Predicate<ArmyGroup> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Gives a per-ArmyGroup action. The default returns at once, so a ForEach with it visits every
	/// element and changes nothing.
	/// </summary>
	public Action<ArmyGroup> System_Action_ArmyGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<ArmyGroup> dele = (ArmyGroup param0)=> {
				return;
			};

			return dele;
		}

		if (flag == false) {
			System_Action_ArmyGroup_Event target = new System_Action_ArmyGroup_Event(func);
			Action<ArmyGroup> dele = new Action<ArmyGroup>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_ArmyGroup_Event target = new System_Action_ArmyGroup_Event(func, self);
			Action<ArmyGroup> dele = new Action<ArmyGroup>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_ArmyGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<ArmyGroup>), L, pos);
	}

	void Push_System_Action_ArmyGroup(IntPtr L, Action<ArmyGroup> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Orders ArmyGroup values. With no script, every two groups compare equal, so a sort yields no
	/// meaningful order.
	/// </summary>
	public Comparison<ArmyGroup> System_Comparison_ArmyGroup(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Comparison<ArmyGroup> dele = (ArmyGroup param0, ArmyGroup param1)=> {
				return 0;
			};

			return dele;
		}

		if (flag == false) {
			System_Comparison_ArmyGroup_Event target = new System_Comparison_ArmyGroup_Event(func);
			Comparison<ArmyGroup> dele = new Comparison<ArmyGroup>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Comparison_ArmyGroup_Event target = new System_Comparison_ArmyGroup_Event(func, self);
			Comparison<ArmyGroup> dele = new Comparison<ArmyGroup>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Comparison_ArmyGroup(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Comparison<ArmyGroup>), L, pos);
	}

	void Push_System_Comparison_ArmyGroup(IntPtr L, Comparison<ArmyGroup> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Filters Legion values and follows the same null, plain and table-bound paths. A null func
	/// makes every Legion fail the test.
	/// </summary>
	public Predicate<Legion> System_Predicate_Legion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Predicate<Legion> dele = (Legion param0)=> {
				return false;
			};

			return dele;
		}

		if (flag == false) {
			System_Predicate_Legion_Event target = new System_Predicate_Legion_Event(func);
			Predicate<Legion> dele = new Predicate<Legion>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Predicate_Legion_Event target = new System_Predicate_Legion_Event(func, self);
			Predicate<Legion> dele = new Predicate<Legion>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Predicate_Legion(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<Legion>), L, pos);
	}

	void Push_System_Predicate_Legion(IntPtr L, Predicate<Legion> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Orders Legion values. As with the other defaults, 0 for every two elements means the sort
	/// applies no ranking.
	/// </summary>
	public Comparison<Legion> System_Comparison_Legion(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Comparison<Legion> dele = (Legion param0, Legion param1)=> {
				return 0;
			};

			return dele;
		}

		if (flag == false) {
			System_Comparison_Legion_Event target = new System_Comparison_Legion_Event(func);
			Comparison<Legion> dele = new Comparison<Legion>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Comparison_Legion_Event target = new System_Comparison_Legion_Event(func, self);
			Comparison<Legion> dele = new Comparison<Legion>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Comparison_Legion(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Comparison<Legion>), L, pos);
	}

	void Push_System_Comparison_Legion(IntPtr L, Comparison<Legion> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Filters CityBuildingItem values. A false flag ignores self even when a table is supplied.
	/// </summary>
	public Predicate<CityBuildingItem> System_Predicate_CityBuildingItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Predicate<CityBuildingItem> dele = (CityBuildingItem param0)=> {
				return false;
			};

			return dele;
		}

		if (flag == false) {
			System_Predicate_CityBuildingItem_Event target = new System_Predicate_CityBuildingItem_Event(func);
			Predicate<CityBuildingItem> dele = new Predicate<CityBuildingItem>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Predicate_CityBuildingItem_Event target = new System_Predicate_CityBuildingItem_Event(func, self);
			Predicate<CityBuildingItem> dele = new Predicate<CityBuildingItem>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Predicate_CityBuildingItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<CityBuildingItem>), L, pos);
	}

	void Push_System_Predicate_CityBuildingItem(IntPtr L, Predicate<CityBuildingItem> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Gives an action per CityBuildingItem. The default body is empty, so no building item is
	/// touched when no script is given.
	/// </summary>
	public Action<CityBuildingItem> System_Action_CityBuildingItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<CityBuildingItem> dele = (CityBuildingItem param0)=> {
				return;
			};

			return dele;
		}

		if (flag == false) {
			System_Action_CityBuildingItem_Event target = new System_Action_CityBuildingItem_Event(func);
			Action<CityBuildingItem> dele = new Action<CityBuildingItem>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_CityBuildingItem_Event target = new System_Action_CityBuildingItem_Event(func, self);
			Action<CityBuildingItem> dele = new Action<CityBuildingItem>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_CityBuildingItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<CityBuildingItem>), L, pos);
	}

	void Push_System_Action_CityBuildingItem(IntPtr L, Action<CityBuildingItem> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Orders CityBuildingItem values. A script bound with a table reaches it through CallWithSelf,
	/// and without one through Call.
	/// </summary>
	public Comparison<CityBuildingItem> System_Comparison_CityBuildingItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Comparison<CityBuildingItem> dele = (CityBuildingItem param0, CityBuildingItem param1)=> {
				return 0;
			};

			return dele;
		}

		if (flag == false) {
			System_Comparison_CityBuildingItem_Event target = new System_Comparison_CityBuildingItem_Event(func);
			Comparison<CityBuildingItem> dele = new Comparison<CityBuildingItem>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Comparison_CityBuildingItem_Event target = new System_Comparison_CityBuildingItem_Event(func, self);
			Comparison<CityBuildingItem> dele = new Comparison<CityBuildingItem>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Comparison_CityBuildingItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Comparison<CityBuildingItem>), L, pos);
	}

	void Push_System_Comparison_CityBuildingItem(IntPtr L, Comparison<CityBuildingItem> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// The argument handed to the script is itself a .NET Action, so the script receives a callback
	/// it may invoke. With func null, that inner Action is never invoked, so any work the caller
	/// placed in it never runs.
	/// </summary>
	public Action<Action> System_Action_System_Action(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<Action> dele = (Action param0)=> {
				return;
			};

			return dele;
		}

		if (flag == false) {
			System_Action_System_Action_Event target = new System_Action_System_Action_Event(func);
			Action<Action> dele = new Action<Action>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_System_Action_Event target = new System_Action_System_Action_Event(func, self);
			Action<Action> dele = new Action<Action>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_System_Action(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<Action>), L, pos);
	}

	void Push_System_Action_System_Action(IntPtr L, Action<Action> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Works like the Action&lt;Action&gt; factory, but the inner callback takes a float. The
	/// default path never calls it, so no float value is ever delivered to it.
	/// </summary>
	public Action<Action<float>> System_Action_System_Action_float(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Action<Action<float>> dele = (Action<float> param0)=> {
				return;
			};

			return dele;
		}

		if (flag == false) {
			System_Action_System_Action_float_Event target = new System_Action_System_Action_float_Event(func);
			Action<Action<float>> dele = new Action<Action<float>>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Action_System_Action_float_Event target = new System_Action_System_Action_float_Event(func, self);
			Action<Action<float>> dele = new Action<Action<float>>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Action_System_Action_float(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Action<Action<float>>), L, pos);
	}

	void Push_System_Action_System_Action_float(IntPtr L, Action<Action<float>> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Takes no argument and returns an object. The default returns null on every call, so callers
	/// must handle null even when no script is bound.
	/// </summary>
	public Func<object> System_Func_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Func<object> dele = ()=> {
				return null;
			};

			return dele;
		}

		if (flag == false) {
			System_Func_object_Event target = new System_Func_object_Event(func);
			Func<object> dele = new Func<object>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Func_object_Event target = new System_Func_object_Event(func, self);
			Func<object> dele = new Func<object>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	bool Check_System_Func_object(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Func<object>), L, pos);
	}

	void Push_System_Func_object(IntPtr L, Func<object> o) {
		ToLua.Push(L, o);
	} 

	/// <summary>
	/// Tests arbitrary objects. The default returns false for any argument, null included, and the
	/// plain and table-bound paths hand each object to the wrapper's Call or CallWithSelf.
	/// </summary>
	public Predicate<object> System_Predicate_object(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			Predicate<object> dele = (object param0)=> {
				return false;
			};

			return dele;
		}

		if (flag == false) {
			System_Predicate_object_Event target = new System_Predicate_object_Event(func);
			Predicate<object> dele = new Predicate<object>(target.Call);
			target.method = dele.Method;
			return dele;
		}
		else {
			System_Predicate_object_Event target = new System_Predicate_object_Event(func, self);
			Predicate<object> dele = new Predicate<object>(target.CallWithSelf);
			target.method = dele.Method;
			return dele;
		}
	}

	/// <summary>
	/// Checks the value at pos against Predicate&lt;object&gt;, the loosest element type here, by
	/// the same TypeChecker call as the other checks.
	/// </summary>
	bool Check_System_Predicate_object(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(Predicate<object>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate&lt;object&gt; onto the Lua stack of L unchanged, mirroring the other Push
	/// methods.
	/// </summary>
	void Push_System_Predicate_object(IntPtr L, Predicate<object> o) {
		ToLua.Push(L, o);
	} 
}
