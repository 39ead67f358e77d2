/*
 * Binds the SoldierActor MonoBehaviour into a ToLua state so that scripts can call it like a
 * native object. Register is the only entry point: it builds the class table and links each Lua
 * name to one of the private static callbacks below. Every callback follows the same pattern. It
 * reads the receiver from stack slot 1, checks or converts the other slots, calls the matching
 * SoldierActor member, pushes any result and returns how many values it pushed. A C# exception is
 * turned into a Lua error before control returns to Lua, so failures show up in the calling
 * script. Lowercase fields and PascalCase properties get separate getter and setter pairs.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder only. The class itself is never handed to Lua; only the functions that Register
/// wires into the SoldierActor class table are.
/// </summary>
public class SoldierActorWrap
{
	/// <summary>
	/// Nothing to set up, because every member is static and no instance is needed to register or
	/// call the bindings.
	/// </summary>
	public SoldierActorWrap()
	{
	}

	/// <summary>
	/// Fills the Lua class table for SoldierActor: methods first, then constants, then variables.
	/// All of these calls must stay between BeginClass and EndClass so that they land on this
	/// class; the order inside that block does not change behaviour.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base means a lookup that finds nothing on SoldierActor goes
		// on to the MonoBehaviour bindings. Inherited members therefore stay reachable from Lua,
		// provided those base classes are registered too.
		L.BeginClass(typeof(SoldierActor), typeof(UnityEngine.MonoBehaviour), "SoldierActor");
		// Unity already calls Awake, Start and Update on the component by itself. Binding them
		// here lets a script run them again by hand, on top of Unity's own calls.
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("Reset", Reset);
		L.RegFunction("RoundReset", RoundReset);
		L.RegFunction("Rush", Rush);
		// SetSpeed, InitAnim and PlayAnim are the overloaded entries: one Lua name each, with the
		// wrapper choosing the C# call by argument count.
		L.RegFunction("SetSpeed", SetSpeed);
		L.RegFunction("ArrangeActor", ArrangeActor);
		L.RegFunction("RecordOriginTransform", RecordOriginTransform);
		L.RegFunction("UpdateScaleBasePos", UpdateScaleBasePos);
		L.RegFunction("SetDirection", SetDirection);
		L.RegFunction("ApplyDirection", ApplyDirection);
		L.RegFunction("DoFormation", DoFormation);
		L.RegFunction("Back", Back);
		L.RegFunction("MoveToPos", MoveToPos);
		L.RegFunction("InOrder", InOrder);
		L.RegFunction("Update", Update);
		L.RegFunction("ChangeState", ChangeState);
		L.RegFunction("EnterState", EnterState);
		L.RegFunction("ExitState", ExitState);
		L.RegFunction("StateUpdate", StateUpdate);
		L.RegFunction("SetHitBack", SetHitBack);
		L.RegFunction("SetHitFly", SetHitFly);
		L.RegFunction("UpdateHitBack", UpdateHitBack);
		L.RegFunction("UpdateFlyOut", UpdateFlyOut);
		L.RegFunction("GetAnotherTarget", GetAnotherTarget);
		L.RegFunction("ApplyFormation", ApplyFormation);
		L.RegFunction("SetCurrentPos", SetCurrentPos);
		L.RegFunction("CanTouchTarget", CanTouchTarget);
		L.RegFunction("UpdatePos", UpdatePos);
		L.RegFunction("AfterArrive", AfterArrive);
		L.RegFunction("UpdatePerspectiveScale", UpdatePerspectiveScale);
		L.RegFunction("UpdateFade", UpdateFade);
		L.RegFunction("IsAlive", IsAlive);
		L.RegFunction("IsRespawning", IsRespawning);
		L.RegFunction("IsShowing", IsShowing);
		L.RegFunction("IsMoving", IsMoving);
		L.RegFunction("PlayCurrentAnim", PlayCurrentAnim);
		L.RegFunction("DieAnimOnComplete", DieAnimOnComplete);
		L.RegFunction("PlayAttackAnim", PlayAttackAnim);
		L.RegFunction("UpdateRenderSortingOrder", UpdateRenderSortingOrder);
		L.RegFunction("OnAttack", OnAttack);
		L.RegFunction("BeAttacked", BeAttacked);
		L.RegFunction("InitAnim", InitAnim);
		L.RegFunction("PlayAnim", PlayAnim);
		L.RegFunction("SetSkin", SetSkin);
		// With __eq, Lua's == on two SoldierActor userdata uses Unity's object equality instead of
		// raw identity. Lua only invokes __eq when both operands are userdata, so comparing an
		// actor with nil never reaches op_Equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses ToLua's shared op_ToString, so printing an actor in Lua gives the C#
		// string form of the object.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The constants are literal copies made at registration. Changing a value inside
		// SoldierActor does not update what Lua sees unless the matching literal here is edited as
		// well. Lua receives each one as a double.
		L.RegConstant("SORTING_ORDER_SAME_ORDER_COUNT", 10.0);
		L.RegConstant("BATTLE_FIELD_Y_MAX", 700.0);
		// The long decimals are single-precision values widened to double, so Lua sees
		// 0.550000011920929 rather than 0.55. A script testing for exact equality with a
		// hand-typed 0.55 gets false; compare with a tolerance instead.
		L.RegConstant("SOLDIER_PERSPECTIVE_SCALE_MIN", 0.550000011920929);
		L.RegConstant("SOLDIER_PERSPECTIVE_SCALE_MAX", 1.10000002384186);
		L.RegConstant("MOVE_SPEED", 110.0);
		L.RegConstant("ACTOR_FADE_SPEED", 0.899999976158142);
		L.RegConstant("HERO_SCALE_4", 1.79999995231628);
		L.RegConstant("HERO_SCALE_3", 1.5);
		L.RegConstant("ARCHER_CATCH_SPACE", 800.0);
		L.RegConstant("ATTACK_INTERVAL", 1.10000002384186);
		L.RegConstant("FIND_LOSE_TARGET_INTERVAL", 0.300000011920929);
		L.RegConstant("SLOW_SPEED_FACTOR", 0.699999988079071);
		// Lowercase names bind members read and written directly. Each RegVar pairs one getter
		// callback with one setter callback.
		L.RegVar("actorWidth", get_actorWidth, set_actorWidth);
		L.RegVar("soldier", get_soldier, set_soldier);
		L.RegVar("anim", get_anim, set_anim);
		// currentState is writable here, and ChangeState is a separate method binding. Assigning
		// the variable only sets the member, while CurrentState at the bottom of the list has no
		// setter.
		L.RegVar("currentState", get_currentState, set_currentState);
		L.RegVar("isHero", get_isHero, set_isHero);
		L.RegVar("hasSelfAvatar", get_hasSelfAvatar, set_hasSelfAvatar);
		L.RegVar("isEnable", get_isEnable, set_isEnable);
		L.RegVar("target", get_target, set_target);
		L.RegVar("myTroop", get_myTroop, set_myTroop);
		L.RegVar("arrive", get_arrive, set_arrive);
		L.RegVar("originScale", get_originScale, set_originScale);
		L.RegVar("baseScale", get_baseScale, set_baseScale);
		L.RegVar("perspectiveScale", get_perspectiveScale, set_perspectiveScale);
		L.RegVar("originPos", get_originPos, set_originPos);
		L.RegVar("formationPos", get_formationPos, set_formationPos);
		L.RegVar("hasApplyFormation", get_hasApplyFormation, set_hasApplyFormation);
		L.RegVar("basePos", get_basePos, set_basePos);
		L.RegVar("flyStartPos", get_flyStartPos, set_flyStartPos);
		L.RegVar("battleFieldPos", get_battleFieldPos, set_battleFieldPos);
		L.RegVar("realMoveSpeed", get_realMoveSpeed, set_realMoveSpeed);
		L.RegVar("fadeAlphaSpeed", get_fadeAlphaSpeed, set_fadeAlphaSpeed);
		L.RegVar("catchSpace", get_catchSpace, set_catchSpace);
		L.RegVar("inOrderTimer", get_inOrderTimer, set_inOrderTimer);
		L.RegVar("battleState", get_battleState, set_battleState);
		L.RegVar("moveTargetPos", get_moveTargetPos, set_moveTargetPos);
		L.RegVar("troopCenterPos", get_troopCenterPos, set_troopCenterPos);
		L.RegVar("attackInterval", get_attackInterval, set_attackInterval);
		L.RegVar("attackTimer", get_attackTimer, set_attackTimer);
		L.RegVar("findTargetTimer", get_findTargetTimer, set_findTargetTimer);
		L.RegVar("randomSpeed", get_randomSpeed, set_randomSpeed);
		L.RegVar("deadTimer", get_deadTimer, set_deadTimer);
		// heroBeAttackedCount is the only integer variable: it is pushed with lua_pushinteger and
		// truncated on write.
		L.RegVar("heroBeAttackedCount", get_heroBeAttackedCount, set_heroBeAttackedCount);
		L.RegVar("respawnTimer", get_respawnTimer, set_respawnTimer);
		L.RegVar("hitDir", get_hitDir, set_hitDir);
		L.RegVar("flySpeed", get_flySpeed, set_flySpeed);
		L.RegVar("flySpeedY", get_flySpeedY, set_flySpeedY);
		L.RegVar("flySpeedYStart", get_flySpeedYStart, set_flySpeedYStart);
		L.RegVar("rotateSpeed", get_rotateSpeed, set_rotateSpeed);
		L.RegVar("flyTotalTime", get_flyTotalTime, set_flyTotalTime);
		L.RegVar("hasPlayDieAnim", get_hasPlayDieAnim, set_hasPlayDieAnim);
		L.RegVar("flyAngle", get_flyAngle, set_flyAngle);
		// The PascalCase block binds properties. Where a null stands in the getter or setter slot,
		// Lua cannot perform that direction of access through this name.
		L.RegVar("IsHero", get_IsHero, set_IsHero);
		L.RegVar("Soldier", get_Soldier, set_Soldier);
		L.RegVar("Anim", get_Anim, set_Anim);
		L.RegVar("IsEnable", get_IsEnable, set_IsEnable);
		// MoveSpeed and RealMoveSpeed are read-only here. Scripts that need to write the speed
		// must use the lowercase realMoveSpeed instead.
		L.RegVar("MoveSpeed", get_MoveSpeed, null);
		L.RegVar("RealMoveSpeed", get_RealMoveSpeed, null);
		L.RegVar("Target", get_Target, set_Target);
		L.RegVar("MyTroop", get_MyTroop, set_MyTroop);
		// CatchTarget is read-only and returns a boolean.
		L.RegVar("CatchTarget", get_CatchTarget, null);
		// MoveTargetPos is write-only from Lua; the lowercase moveTargetPos is the name to use for
		// reading the position.
		L.RegVar("MoveTargetPos", null, set_MoveTargetPos);
		L.RegVar("OriginPos", get_OriginPos, set_OriginPos);
		// ScaleOriginPos and PosInBattleField have only getters, so scripts can read them but not
		// assign them.
		L.RegVar("ScaleOriginPos", get_ScaleOriginPos, null);
		L.RegVar("FormationPos", get_FormationPos, set_FormationPos);
		L.RegVar("HasApplyFormation", get_HasApplyFormation, set_HasApplyFormation);
		L.RegVar("BasePos", get_BasePos, set_BasePos);
		L.RegVar("PosInBattleField", get_PosInBattleField, null);
		L.RegVar("BaseScale", get_BaseScale, set_BaseScale);
		L.RegVar("BattleState", get_BattleState, set_BattleState);
		// CurrentState has no setter. Lua code that wants to switch state has to call ChangeState
		// or assign the lowercase currentState.
		L.RegVar("CurrentState", get_CurrentState, null);
		// Closes the class. Any RegFunction or RegVar after this line would not join the
		// SoldierActor table.
		L.EndClass();
	}

	/// <summary>
	/// Lua-callable entry for Awake. The MonoPInvokeCallback attribute marks the static method as a
	/// native callback target, which ahead-of-time builds need for the Lua runtime to call into
	/// managed code. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Requires exactly one argument, the actor. A call written as actor:Awake() passes it;
			// actor.Awake() passes none and fails here with a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a SoldierActor and raises an argument error
			// otherwise; the cast only narrows the checked result.
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Awake();
			// Returning 0 tells Lua the call produced no values.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error with its message, so the exception does
			// not unwind through native Lua frames. Its return value becomes this callback's
			// result.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards Start with the actor as the only argument and returns nothing. Unity's own call to
	/// Start still happens, separately from any script call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Any extra argument, for example actor:Start(true), fails this count check instead of
			// being ignored.
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards Init, taking only the receiver, and pushes no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Script-side call to Reset; one argument, no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Script-side call to RoundReset; it takes the receiver only and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoundReset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.RoundReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards Rush with no parameters beyond the actor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Rush(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Rush();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded on argument count, read with lua_gettop. With two arguments, actor:SetSpeed(true)
	/// becomes SetSpeed(true, 1f). With three, actor:SetSpeed(true, 0.7) becomes SetSpeed(true,
	/// 0.7f). Any other count raises the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeed(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the receiver as well, so 2 means one script argument and 3 means
			// two.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				// luaL_checkboolean needs a real boolean in slot 2; nil or a number raises an
				// argument error instead of being treated as false.
				bool slow = LuaDLL.luaL_checkboolean(L, 2);
				// The two-argument form fixes the factor at 1f.
				soldierActor.SetSpeed(slow, 1f);
				result = 0;
			}
			else if (num == 3)
			{
				SoldierActor soldierActor2 = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				bool slow2 = LuaDLL.luaL_checkboolean(L, 2);
				// The Lua number is narrowed to float, so a double such as 0.123456789 reaches
				// SetSpeed as roughly 0.1234568.
				float slowFactor = (float)LuaDLL.luaL_checknumber(L, 3);
				soldierActor2.SetSpeed(slow2, slowFactor);
				result = 0;
			}
			else
			{
				// luaL_throw raises a Lua error naming SoldierActor.SetSpeed, for example for
				// actor:SetSpeed() or a call with four arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SoldierActor.SetSpeed");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards ArrangeActor with no arguments besides the actor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ArrangeActor(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.ArrangeActor();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards RecordOriginTransform, receiver only, no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecordOriginTransform(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.RecordOriginTransform();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards UpdateScaleBasePos, receiver only, no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateScaleBasePos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.UpdateScaleBasePos();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two arguments: the actor and a number. The number is narrowed to float and passed as dir.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetDirection(IntPtr L)
	{
		int result;
		try
		{
			// The count must be exactly 2, so the dir value cannot be left out.
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			float dir = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.SetDirection(dir);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes one number, narrowed to float, as duration to ApplyDirection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyDirection(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.ApplyDirection(duration);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards DoFormation, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoFormation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.DoFormation();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards Back, receiver only, no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Back(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Back();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes two booleans after the receiver, overlap then ignoreDistance, in that order. Both must
	/// be real booleans, so actor:MoveToPos(1, 0) is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveToPos(IntPtr L)
	{
		int result;
		try
		{
			// All three slots are mandatory; a bool cannot be left out.
			ToLua.CheckArgsCount(L, 3);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool overlap = LuaDLL.luaL_checkboolean(L, 2);
			bool ignoreDistance = LuaDLL.luaL_checkboolean(L, 3);
			soldierActor.MoveToPos(overlap, ignoreDistance);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards InOrder with the actor as the only argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.InOrder();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lets a script run the actor's Update outside Unity's frame loop. Each script call adds one
	/// more run on top of the one Unity makes each frame.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Switches state. Slot 2 must hold a SoldierActor.State value as pushed by ToLua, for example
	/// one read from actor.currentState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			// The non-generic CheckObject checks slot 2 against the enum type and returns it
			// boxed. The cast then unboxes it to the enum.
			SoldierActor.State state = (SoldierActor.State)ToLua.CheckObject(L, 2, typeof(SoldierActor.State));
			soldierActor.ChangeState(state);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards EnterState with no parameters. The wrapper does not tie it to ChangeState or
	/// ExitState; any order comes from the script.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.EnterState();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards ExitState, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExitState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.ExitState();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards StateUpdate, receiver only, no values pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StateUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.StateUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes four arguments: the actor, a Vector3 direction, and two numbers that become offset and
	/// duration, both narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHitBack(IntPtr L)
	{
		int result;
		try
		{
			// The count check makes all three parameters mandatory.
			ToLua.CheckArgsCount(L, 4);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			// ToVector3 converts the Lua value in slot 2 into a UnityEngine.Vector3 struct. The
			// struct is then passed to SetHitBack by value.
			UnityEngine.Vector3 dir = ToLua.ToVector3(L, 2);
			float offset = (float)LuaDLL.luaL_checknumber(L, 3);
			float duration = (float)LuaDLL.luaL_checknumber(L, 4);
			soldierActor.SetHitBack(dir, offset, duration);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Six arguments in total. After the actor come a Vector3, then flySpeed, flySpeedY,
	/// rotateSpeed and flyTotalTime as floats, read positionally. Swapping two numbers in the
	/// script is not caught, since every one of them is just a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetHitFly(IntPtr L)
	{
		int result;
		try
		{
			// A call with five or seven arguments fails here, before any value is read.
			ToLua.CheckArgsCount(L, 6);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			UnityEngine.Vector3 dir = ToLua.ToVector3(L, 2);
			float flySpeed = (float)LuaDLL.luaL_checknumber(L, 3);
			float flySpeedY = (float)LuaDLL.luaL_checknumber(L, 4);
			float rotateSpeed = (float)LuaDLL.luaL_checknumber(L, 5);
			float flyTotalTime = (float)LuaDLL.luaL_checknumber(L, 6);
			soldierActor.SetHitFly(dir, flySpeed, flySpeedY, rotateSpeed, flyTotalTime);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards UpdateHitBack, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateHitBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.UpdateHitBack();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards UpdateFlyOut, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateFlyOut(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.UpdateFlyOut();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Calls GetAnotherTarget but pushes nothing, so a script gets no return value here. Read
	/// target or Target afterwards to see the actor's current target.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAnotherTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.GetAnotherTarget();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes one boolean, recordOriginPos, to ApplyFormation. A non-boolean raises an argument
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyFormation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool recordOriginPos = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.ApplyFormation(recordOriginPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a Vector3 from slot 2 as the current position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCurrentPos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			UnityEngine.Vector3 currentPos = ToLua.ToVector3(L, 2);
			soldierActor.SetCurrentPos(currentPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns CanTouchTarget's bool as a Lua boolean; the return of 1 tells Lua one value is on
	/// the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanTouchTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool b = soldierActor.CanTouchTarget();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards UpdatePos, receiver only, no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePos(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.UpdatePos();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards AfterArrive, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AfterArrive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.AfterArrive();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes one number as offset, narrowed from double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePerspectiveScale(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			float offset = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.UpdatePerspectiveScale(offset);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a boolean fadeOut and returns UpdateFade's float result to the script as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateFade(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool fadeOut = LuaDLL.luaL_checkboolean(L, 2);
			float f = soldierActor.UpdateFade(fadeOut);
			// Widening the float to double keeps its value exactly, but the widened value prints
			// with extra digits, as the constants do.
			LuaDLL.lua_pushnumber(L, (double)f);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns IsAlive's bool. The pushed value is a real Lua boolean, so false is falsy in script
	/// conditions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsAlive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool b = soldierActor.IsAlive();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns IsRespawning's result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRespawning(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool b = soldierActor.IsRespawning();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns IsShowing's result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsShowing(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool b = soldierActor.IsShowing();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns IsMoving's result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsMoving(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			bool b = soldierActor.IsMoving();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards PlayCurrentAnim, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayCurrentAnim(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.PlayCurrentAnim();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Slot 2 must be a Spine.TrackEntry. The parameter list matches Spine's TrackEntryDelegate
	/// shape, so a script can pass along the entry it received in a Spine callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DieAnimOnComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			// CheckObject rejects anything that is not a TrackEntry userdata, including a plain
			// table.
			Spine.TrackEntry entry = (Spine.TrackEntry)ToLua.CheckObject<Spine.TrackEntry>(L, 2);
			soldierActor.DieAnimOnComplete(entry);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards PlayAttackAnim, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAttackAnim(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.PlayAttackAnim();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards UpdateRenderSortingOrder, receiver only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRenderSortingOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.UpdateRenderSortingOrder();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards OnAttack with no extra arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAttack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			soldierActor.OnAttack();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Both slots must be SoldierActor objects: slot 1 is the actor being hit and slot 2 is passed
	/// as from.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BeAttacked(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			SoldierActor from = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			soldierActor.BeAttacked(from);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded by count: actor:InitAnim() calls InitAnim(false), and actor:InitAnim(true)
	/// forwards the given flag. More arguments raise the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAnim(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				// The one-argument form always passes false for enableMix.
				soldierActor.InitAnim(false);
				result = 0;
			}
			else if (num == 2)
			{
				SoldierActor soldierActor2 = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				bool enableMix = LuaDLL.luaL_checkboolean(L, 2);
				soldierActor2.InitAnim(enableMix);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SoldierActor.InitAnim");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three overloads chosen by stack size. With 3 slots, trigAttackCount is 0 and action is null.
	/// With 4, the number is truncated to int, so 2.9 becomes 2. With 5, the fifth slot must be a
	/// Lua function or delegate convertible to TrackEntryDelegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAnim(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				// CheckString requires a string or a value Lua can treat as one in slot 2.
				string animName = ToLua.CheckString(L, 2);
				bool loop = LuaDLL.luaL_checkboolean(L, 3);
				// The shortest form fills in 0 and null.
				soldierActor.PlayAnim(animName, loop, 0, null);
				result = 0;
			}
			else if (num == 4)
			{
				SoldierActor soldierActor2 = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				string animName2 = ToLua.CheckString(L, 2);
				bool loop2 = LuaDLL.luaL_checkboolean(L, 3);
				// The C# cast from double to int truncates toward zero, so -1.5 becomes -1.
				int trigAttackCount2 = (int)LuaDLL.luaL_checknumber(L, 4);
				soldierActor2.PlayAnim(animName2, loop2, trigAttackCount2, null);
				result = 0;
			}
			else if (num == 5)
			{
				SoldierActor soldierActor3 = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
				string animName3 = ToLua.CheckString(L, 2);
				bool loop3 = LuaDLL.luaL_checkboolean(L, 3);
				int trigAttackCount = (int)LuaDLL.luaL_checknumber(L, 4);
				// CheckDelegate wraps the Lua function from slot 5 as a TrackEntryDelegate, so the
				// SoldierActor side can call it with a Spine TrackEntry.
				Spine.AnimationState.TrackEntryDelegate action = (Spine.AnimationState.TrackEntryDelegate)ToLua.CheckDelegate<Spine.AnimationState.TrackEntryDelegate>(L, 5);
				soldierActor3.PlayAnim(animName3, loop3, trigAttackCount, action);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SoldierActor.PlayAnim");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a string to SetSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSkin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SoldierActor soldierActor = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 1);
			string name = ToLua.CheckString(L, 2);
			soldierActor.SetSkin(name);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Handles Lua's == between two SoldierActor userdata. Both sides are read as
	/// UnityEngine.Object, so Unity's overloaded == applies: it compares object identity, and
	/// treats a destroyed object as equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a slot that does not hold a UnityEngine.Object
			// throws InvalidCastException here, which the catch turns into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// Exactly one boolean result is pushed.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter for actorWidth; the float is widened to a Lua number. obj is declared outside the try
	/// so the catch can report it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actorWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is taken with ToObject and a plain cast rather than CheckObject; a
			// wrong type fails at the cast instead.
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float actorWidth = soldierActor.actorWidth;
			LuaDLL.lua_pushnumber(L, (double)actorWidth);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj and the nil-index message gives ToLua what it needs to report a nil
			// receiver with that message, instead of a bare null-reference error.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index actorWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes soldier with PushObject, the general object path, rather than a type-specific Push
	/// overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Soldier soldier = soldierActor.soldier;
			ToLua.PushObject(L, soldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes anim, an ActorAnim, with ToLua's Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_anim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			ActorAnim actorAnim = soldierActor.anim;
			ToLua.Push(L, actorAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index anim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the State enum value as ToLua's enum representation, which ChangeState and
	/// set_currentState read back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.State currentState = soldierActor.currentState;
			ToLua.Push(L, currentState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for isHero. The lowercase and PascalCase getters are bound to separate
	/// members, so read the one the calling code uses.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isHero = soldierActor.isHero;
			LuaDLL.lua_pushboolean(L, isHero);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHero on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for hasSelfAvatar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasSelfAvatar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasSelfAvatar = soldierActor.hasSelfAvatar;
			LuaDLL.lua_pushboolean(L, hasSelfAvatar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasSelfAvatar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for isEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isEnable = soldierActor.isEnable;
			LuaDLL.lua_pushboolean(L, isEnable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isEnable on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes target, another SoldierActor, so scripts can call actor methods on it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor target = soldierActor.target;
			ToLua.Push(L, target);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes myTroop as a Troop object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Troop myTroop = soldierActor.myTroop;
			ToLua.Push(L, myTroop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myTroop on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for arrive.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_arrive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool arrive = soldierActor.arrive;
			LuaDLL.lua_pushboolean(L, arrive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrive on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 is a struct, so Lua gets a value, not a live view. Changing its components in a
	/// script does not alter originScale until the vector is written back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_originScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originScale = soldierActor.originScale;
			ToLua.Push(L, originScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index originScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns baseScale; the struct copy rule from originScale applies here too.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_baseScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 baseScale = soldierActor.baseScale;
			ToLua.Push(L, baseScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index baseScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes perspectiveScale as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_perspectiveScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float perspectiveScale = soldierActor.perspectiveScale;
			LuaDLL.lua_pushnumber(L, (double)perspectiveScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index perspectiveScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns originPos as a Vector3 value; assign it back to change the actor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_originPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originPos = soldierActor.originPos;
			ToLua.Push(L, originPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index originPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns formationPos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_formationPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 formationPos = soldierActor.formationPos;
			ToLua.Push(L, formationPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index formationPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for hasApplyFormation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasApplyFormation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasApplyFormation = soldierActor.hasApplyFormation;
			LuaDLL.lua_pushboolean(L, hasApplyFormation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasApplyFormation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns basePos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_basePos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 basePos = soldierActor.basePos;
			ToLua.Push(L, basePos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns flyStartPos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flyStartPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 flyStartPos = soldierActor.flyStartPos;
			ToLua.Push(L, flyStartPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyStartPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns battleFieldPos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_battleFieldPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 battleFieldPos = soldierActor.battleFieldPos;
			ToLua.Push(L, battleFieldPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleFieldPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for realMoveSpeed. Unlike RealMoveSpeed, this name also has a setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realMoveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float realMoveSpeed = soldierActor.realMoveSpeed;
			LuaDLL.lua_pushnumber(L, (double)realMoveSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realMoveSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for fadeAlphaSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fadeAlphaSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float fadeAlphaSpeed = soldierActor.fadeAlphaSpeed;
			LuaDLL.lua_pushnumber(L, (double)fadeAlphaSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeAlphaSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for catchSpace.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_catchSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float catchSpace = soldierActor.catchSpace;
			LuaDLL.lua_pushnumber(L, (double)catchSpace);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index catchSpace on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for inOrderTimer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inOrderTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float inOrderTimer = soldierActor.inOrderTimer;
			LuaDLL.lua_pushnumber(L, (double)inOrderTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inOrderTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes battleState, a SoldierBattleState enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_battleState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.SoldierBattleState battleState = soldierActor.battleState;
			ToLua.Push(L, battleState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns moveTargetPos, the readable counterpart of the write-only MoveTargetPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveTargetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 moveTargetPos = soldierActor.moveTargetPos;
			ToLua.Push(L, moveTargetPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveTargetPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns troopCenterPos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_troopCenterPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 troopCenterPos = soldierActor.troopCenterPos;
			ToLua.Push(L, troopCenterPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopCenterPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for attackInterval.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackInterval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float attackInterval = soldierActor.attackInterval;
			LuaDLL.lua_pushnumber(L, (double)attackInterval);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackInterval on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for attackTimer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float attackTimer = soldierActor.attackTimer;
			LuaDLL.lua_pushnumber(L, (double)attackTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for findTargetTimer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_findTargetTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float findTargetTimer = soldierActor.findTargetTimer;
			LuaDLL.lua_pushnumber(L, (double)findTargetTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index findTargetTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes randomSpeed as a boolean, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_randomSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool randomSpeed = soldierActor.randomSpeed;
			LuaDLL.lua_pushboolean(L, randomSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for deadTimer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deadTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float deadTimer = soldierActor.deadTimer;
			LuaDLL.lua_pushnumber(L, (double)deadTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deadTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes heroBeAttackedCount with lua_pushinteger, so Lua receives a whole number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroBeAttackedCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			int heroBeAttackedCount = soldierActor.heroBeAttackedCount;
			LuaDLL.lua_pushinteger(L, heroBeAttackedCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroBeAttackedCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for respawnTimer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_respawnTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float respawnTimer = soldierActor.respawnTimer;
			LuaDLL.lua_pushnumber(L, (double)respawnTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index respawnTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns hitDir as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hitDir(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 hitDir = soldierActor.hitDir;
			ToLua.Push(L, hitDir);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hitDir on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for flySpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flySpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeed = soldierActor.flySpeed;
			LuaDLL.lua_pushnumber(L, (double)flySpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for flySpeedY.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flySpeedY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeedY = soldierActor.flySpeedY;
			LuaDLL.lua_pushnumber(L, (double)flySpeedY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeedY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for flySpeedYStart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flySpeedYStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeedYStart = soldierActor.flySpeedYStart;
			LuaDLL.lua_pushnumber(L, (double)flySpeedYStart);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeedYStart on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for rotateSpeed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotateSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float rotateSpeed = soldierActor.rotateSpeed;
			LuaDLL.lua_pushnumber(L, (double)rotateSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotateSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for flyTotalTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flyTotalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flyTotalTime = soldierActor.flyTotalTime;
			LuaDLL.lua_pushnumber(L, (double)flyTotalTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyTotalTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean getter for hasPlayDieAnim.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_hasPlayDieAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasPlayDieAnim = soldierActor.hasPlayDieAnim;
			LuaDLL.lua_pushboolean(L, hasPlayDieAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasPlayDieAnim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Float getter for flyAngle.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flyAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flyAngle = soldierActor.flyAngle;
			LuaDLL.lua_pushnumber(L, (double)flyAngle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Property getter for IsHero, kept separate from the isHero field binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isHero = soldierActor.IsHero;
			LuaDLL.lua_pushboolean(L, isHero);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHero on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Soldier property with PushObject, as get_soldier does for the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Soldier soldier = soldierActor.Soldier;
			ToLua.PushObject(L, soldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Anim property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Anim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			ActorAnim anim = soldierActor.Anim;
			ToLua.Push(L, anim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Anim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Property getter for IsEnable.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isEnable = soldierActor.IsEnable;
			LuaDLL.lua_pushboolean(L, isEnable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsEnable on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only MoveSpeed; there is no matching setter anywhere in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MoveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float moveSpeed = soldierActor.MoveSpeed;
			LuaDLL.lua_pushnumber(L, (double)moveSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MoveSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only RealMoveSpeed property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RealMoveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float realMoveSpeed = soldierActor.RealMoveSpeed;
			LuaDLL.lua_pushnumber(L, (double)realMoveSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RealMoveSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the Target property as a SoldierActor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor target = soldierActor.Target;
			ToLua.Push(L, target);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Target on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the MyTroop property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MyTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Troop myTroop = soldierActor.MyTroop;
			ToLua.Push(L, myTroop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MyTroop on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes CatchTarget, a read-only boolean property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CatchTarget(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool catchTarget = soldierActor.CatchTarget;
			LuaDLL.lua_pushboolean(L, catchTarget);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CatchTarget on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the OriginPos property as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OriginPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originPos = soldierActor.OriginPos;
			ToLua.Push(L, originPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OriginPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the read-only ScaleOriginPos as a Vector3 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScaleOriginPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 scaleOriginPos = soldierActor.ScaleOriginPos;
			ToLua.Push(L, scaleOriginPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ScaleOriginPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the FormationPos property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FormationPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 formationPos = soldierActor.FormationPos;
			ToLua.Push(L, formationPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FormationPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the HasApplyFormation property as a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasApplyFormation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasApplyFormation = soldierActor.HasApplyFormation;
			LuaDLL.lua_pushboolean(L, hasApplyFormation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HasApplyFormation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the BasePos property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BasePos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 basePos = soldierActor.BasePos;
			ToLua.Push(L, basePos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BasePos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the read-only PosInBattleField vector.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PosInBattleField(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 posInBattleField = soldierActor.PosInBattleField;
			ToLua.Push(L, posInBattleField);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PosInBattleField on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the BaseScale property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BaseScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 baseScale = soldierActor.BaseScale;
			ToLua.Push(L, baseScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BaseScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the BattleState property as an enum value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BattleState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.SoldierBattleState battleState = soldierActor.BattleState;
			ToLua.Push(L, battleState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BattleState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the CurrentState property; Lua has no setter for this name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrentState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.State currentState = soldierActor.CurrentState;
			ToLua.Push(L, currentState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrentState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for actorWidth. Slot 2 must be a number. The double is narrowed to float, so
	/// 12.3456789012 is stored as about 12.34568.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_actorWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			// luaL_checknumber raises a Lua argument error for nil or a non-numeric string, so the
			// field is left untouched in that case.
			float actorWidth = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.actorWidth = actorWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index actorWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns soldier from slot 2, which CheckObject requires to be a Soldier.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Soldier soldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			soldierActor.soldier = soldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigns anim from slot 2, checked as an ActorAnim.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_anim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			ActorAnim actorAnim = (ActorAnim)ToLua.CheckObject<ActorAnim>(L, 2);
			soldierActor.anim = actorAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index anim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes currentState from an enum value in slot 2, unboxed after the type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_currentState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.State currentState = (SoldierActor.State)ToLua.CheckObject(L, 2, typeof(SoldierActor.State));
			soldierActor.currentState = currentState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index currentState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes isHero; only a real boolean is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isHero = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.isHero = isHero;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isHero on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes hasSelfAvatar from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hasSelfAvatar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasSelfAvatar = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.hasSelfAvatar = hasSelfAvatar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasSelfAvatar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes isEnable from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isEnable = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.isEnable = isEnable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isEnable on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces target with the SoldierActor in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			soldierActor.target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces myTroop with the Troop in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Troop myTroop = (Troop)ToLua.CheckObject<Troop>(L, 2);
			soldierActor.myTroop = myTroop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myTroop on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes arrive from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_arrive(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool arrive = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.arrive = arrive;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrive on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces the whole originScale vector with the Vector3 converted from slot 2; there is no
	/// per-component write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_originScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originScale = ToLua.ToVector3(L, 2);
			soldierActor.originScale = originScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index originScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces baseScale with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_baseScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 baseScale = ToLua.ToVector3(L, 2);
			soldierActor.baseScale = baseScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index baseScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes perspectiveScale, narrowing the Lua double to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_perspectiveScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float perspectiveScale = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.perspectiveScale = perspectiveScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index perspectiveScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces originPos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_originPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originPos = ToLua.ToVector3(L, 2);
			soldierActor.originPos = originPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index originPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces formationPos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_formationPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 formationPos = ToLua.ToVector3(L, 2);
			soldierActor.formationPos = formationPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index formationPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes hasApplyFormation from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hasApplyFormation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasApplyFormation = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.hasApplyFormation = hasApplyFormation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasApplyFormation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces basePos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_basePos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 basePos = ToLua.ToVector3(L, 2);
			soldierActor.basePos = basePos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index basePos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces flyStartPos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flyStartPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 flyStartPos = ToLua.ToVector3(L, 2);
			soldierActor.flyStartPos = flyStartPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyStartPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces battleFieldPos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_battleFieldPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 battleFieldPos = ToLua.ToVector3(L, 2);
			soldierActor.battleFieldPos = battleFieldPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleFieldPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes realMoveSpeed as a float; this is the writable path, since RealMoveSpeed has no
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realMoveSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float realMoveSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.realMoveSpeed = realMoveSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realMoveSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes fadeAlphaSpeed as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fadeAlphaSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float fadeAlphaSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.fadeAlphaSpeed = fadeAlphaSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeAlphaSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes catchSpace as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_catchSpace(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float catchSpace = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.catchSpace = catchSpace;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index catchSpace on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes inOrderTimer as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inOrderTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float inOrderTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.inOrderTimer = inOrderTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inOrderTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes battleState after checking that slot 2 holds a SoldierBattleState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_battleState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.SoldierBattleState battleState = (SoldierActor.SoldierBattleState)ToLua.CheckObject(L, 2, typeof(SoldierActor.SoldierBattleState));
			soldierActor.battleState = battleState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index battleState on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes moveTargetPos; the PascalCase MoveTargetPos setter is bound separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_moveTargetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 moveTargetPos = ToLua.ToVector3(L, 2);
			soldierActor.moveTargetPos = moveTargetPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveTargetPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces troopCenterPos with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_troopCenterPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 troopCenterPos = ToLua.ToVector3(L, 2);
			soldierActor.troopCenterPos = troopCenterPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopCenterPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes attackInterval as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackInterval(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float attackInterval = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.attackInterval = attackInterval;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackInterval on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes attackTimer as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_attackTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float attackTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.attackTimer = attackTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes findTargetTimer as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_findTargetTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float findTargetTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.findTargetTimer = findTargetTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index findTargetTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes randomSpeed. It needs a boolean, so a numeric speed value is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_randomSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool randomSpeed = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.randomSpeed = randomSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes deadTimer as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deadTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float deadTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.deadTimer = deadTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deadTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes heroBeAttackedCount by truncating the Lua number: 3.7 stores 3 and -0.5 stores 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroBeAttackedCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			int heroBeAttackedCount = (int)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.heroBeAttackedCount = heroBeAttackedCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroBeAttackedCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes respawnTimer as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_respawnTimer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float respawnTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.respawnTimer = respawnTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index respawnTimer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Replaces hitDir with the Vector3 from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hitDir(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 hitDir = ToLua.ToVector3(L, 2);
			soldierActor.hitDir = hitDir;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hitDir on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes flySpeed as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flySpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.flySpeed = flySpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes flySpeedY as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flySpeedY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeedY = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.flySpeedY = flySpeedY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeedY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes flySpeedYStart as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flySpeedYStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flySpeedYStart = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.flySpeedYStart = flySpeedYStart;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flySpeedYStart on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes rotateSpeed as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotateSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float rotateSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.rotateSpeed = rotateSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotateSpeed on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes flyTotalTime as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flyTotalTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flyTotalTime = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.flyTotalTime = flyTotalTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyTotalTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes hasPlayDieAnim from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_hasPlayDieAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasPlayDieAnim = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.hasPlayDieAnim = hasPlayDieAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index hasPlayDieAnim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes flyAngle as a float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_flyAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			float flyAngle = (float)LuaDLL.luaL_checknumber(L, 2);
			soldierActor.flyAngle = flyAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flyAngle on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the IsHero property from a boolean, separately from the isHero field binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHero(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isHero = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.IsHero = isHero;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHero on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the Soldier property to the checked Soldier in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Soldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Soldier soldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			soldierActor.Soldier = soldier;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Soldier on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the Anim property to the checked ActorAnim in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Anim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			ActorAnim actorAnim = (ActorAnim)ToLua.CheckObject<ActorAnim>(L, 2);
			soldierActor.Anim = actorAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Anim on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the IsEnable property from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsEnable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool isEnable = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.IsEnable = isEnable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsEnable on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the Target property to the SoldierActor in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor target = (SoldierActor)ToLua.CheckObject<SoldierActor>(L, 2);
			soldierActor.Target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Target on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the MyTroop property to the Troop in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MyTroop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			Troop myTroop = (Troop)ToLua.CheckObject<Troop>(L, 2);
			soldierActor.MyTroop = myTroop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MyTroop on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The only access Lua has under the MoveTargetPos name; it assigns the property from a
	/// Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MoveTargetPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 moveTargetPos = ToLua.ToVector3(L, 2);
			soldierActor.MoveTargetPos = moveTargetPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MoveTargetPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the OriginPos property from a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OriginPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 originPos = ToLua.ToVector3(L, 2);
			soldierActor.OriginPos = originPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index OriginPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the FormationPos property from a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FormationPos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 formationPos = ToLua.ToVector3(L, 2);
			soldierActor.FormationPos = formationPos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FormationPos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the HasApplyFormation property from a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HasApplyFormation(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			bool hasApplyFormation = LuaDLL.luaL_checkboolean(L, 2);
			soldierActor.HasApplyFormation = hasApplyFormation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index HasApplyFormation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the BasePos property from a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BasePos(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 basePos = ToLua.ToVector3(L, 2);
			soldierActor.BasePos = basePos;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BasePos on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the BaseScale property from a Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BaseScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			UnityEngine.Vector3 baseScale = ToLua.ToVector3(L, 2);
			soldierActor.BaseScale = baseScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BaseScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Sets the BattleState property after checking the enum type in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BattleState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierActor soldierActor = (SoldierActor)obj;
			SoldierActor.SoldierBattleState battleState = (SoldierActor.SoldierBattleState)ToLua.CheckObject(L, 2, typeof(SoldierActor.SoldierBattleState));
			soldierActor.BattleState = battleState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BattleState on a nil value");
		}
		return result;
	}
}
