/*
 * Exposes the population screen, PopulationUI, to Lua through ToLua. Register builds a Lua class
 * table named PopulationUI that inherits BaseUI's bindings and maps each Lua name to a static
 * callback in this class. Every callback reads its arguments from the stack of the Lua state it is
 * given, with slot 1 holding the screen instance, then calls the matching member on that instance,
 * pushes any result, and returns how many values it pushed. Method callbacks check argument counts
 * and types first. Field getters and setters convert slot 1 without a type check and rely on their
 * catch block to turn a nil or wrong self into a Lua error. Nothing is stored here; every read and
 * write goes straight to the screen object, so Register must run on a state before scripts can use
 * PopulationUI.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
/// <summary>
/// Has no fields, and its constructor does nothing; all behaviour lives in static members, which
/// need no instance.
/// </summary>
public class PopulationUIWrap
{
	public PopulationUIWrap()
	{
	}

	/// <summary>
	/// Every RegFunction, RegVar and RegConstant call must sit between BeginClass and EndClass,
	/// because they write into the class table that BeginClass opens and EndClass closes.
	/// </summary>
	public static void Register( LuaInterface.LuaState L )
	{
		// Passing BaseUI as the base type lets Lua lookups that miss on PopulationUI fall through
		// to BaseUI's own bindings, so members inherited from BaseUI are not registered again
		// below.
		L.BeginClass( typeof( PopulationUI ), typeof( BaseUI ), "PopulationUI" );
		// Each Lua name maps to the static callback of the same name in this class. Scripts call
		// them with colon syntax, as in ui:Init(), which puts the screen in stack slot 1.
		L.RegFunction( "Start", Start );
		L.RegFunction( "Init", Init );
		L.RegFunction( "Update", Update );
		L.RegFunction( "AddWorker", AddWorker );
		L.RegFunction( "ResetWorkerAndResourcePanelPos", ResetWorkerAndResourcePanelPos );
		L.RegFunction( "SetPageVisible", SetPageVisible );
		L.RegFunction( "UnLoadRes", UnLoadRes );
		L.RegFunction( "CloseOnClick", CloseOnClick );
		L.RegFunction( "LoadAtlasFinish", LoadAtlasFinish );
		L.RegFunction( "UpdateCivilianInfo", UpdateCivilianInfo );
		L.RegFunction( "ButtonSaveOnClick", ButtonSaveOnClick );
		L.RegFunction( "ButtonCancelOnClick", ButtonCancelOnClick );
		L.RegFunction( "ArmyHandlerArmyDispatch", ArmyHandlerArmyDispatch );
		L.RegFunction( "BuildingHandlerDispatchPeople", BuildingHandlerDispatchPeople );
		L.RegFunction( "RecordAndChangeWorkers", RecordAndChangeWorkers );
		L.RegFunction( "ResetWorkers", ResetWorkers );
		L.RegFunction( "ClearChangedWorkers", ClearChangedWorkers );
		L.RegFunction( "ResumeChangeAfterResourceSync", ResumeChangeAfterResourceSync );
		L.RegFunction( "ComfirmSaveDialog", ComfirmSaveDialog );
		L.RegFunction( "TotalPopulationChanged", TotalPopulationChanged );
		L.RegFunction( "UpdateSaveDialogStateForWorkers", UpdateSaveDialogStateForWorkers );
		L.RegFunction( "WorkerUnlock", WorkerUnlock );
		L.RegFunction( "HandlePopulationUIQuitQueue", HandlePopulationUIQuitQueue );
		L.RegFunction( "CivilianButtonOnClick", CivilianButtonOnClick );
		L.RegFunction( "ClearChangeAfterReenterGameFinished", ClearChangeAfterReenterGameFinished );
		L.RegFunction( "LoadAtlasAsync", LoadAtlasAsync );
		L.RegFunction( "UnLoadAtlas", UnLoadAtlas );
		// __eq is the Lua metamethod for ==. Lua consults it only when both operands are userdata,
		// so comparing the screen with nil never reaches op_Equality.
		L.RegFunction( "__eq", op_Equality );
		// __tostring is served by ToLua's shared op_ToString helper, so tostring(ui) and print(ui)
		// need no callback of their own in this class.
		L.RegFunction( "__tostring", ToLua.op_ToString );
		// RegVar pairs a getter with a setter: reading ui.topScene calls get_topScene and
		// assigning it calls set_topScene. The Lua spelling here must match exactly what scripts
		// use.
		L.RegVar( "topScene", get_topScene, set_topScene );
		L.RegVar( "civilianNumberLabel", get_civilianNumberLabel, set_civilianNumberLabel );
		L.RegVar( "workerTable", get_workerTable, set_workerTable );
		L.RegVar( "resourceRateTable", get_resourceRateTable, set_resourceRateTable );
		L.RegVar( "gainResourceTimeInfoLabel", get_gainResourceTimeInfoLabel, set_gainResourceTimeInfoLabel );
		L.RegVar( "resourceScrollView", get_resourceScrollView, set_resourceScrollView );
		L.RegVar( "gainResourceItemPrefab", get_gainResourceItemPrefab, set_gainResourceItemPrefab );
		L.RegVar( "workerItemList", get_workerItemList, set_workerItemList );
		L.RegVar( "gainResourceItemList", get_gainResourceItemList, set_gainResourceItemList );
		L.RegVar( "workerSliderMax", get_workerSliderMax, set_workerSliderMax );
		L.RegVar( "optCount", get_optCount, set_optCount );
		L.RegVar( "changedResources", get_changedResources, set_changedResources );
		L.RegVar( "changedWorkers", get_changedWorkers, set_changedWorkers );
		L.RegVar( "changedCivilianForWorkers", get_changedCivilianForWorkers, set_changedCivilianForWorkers );
		L.RegVar( "workerItemPrefab", get_workerItemPrefab, set_workerItemPrefab );
		L.RegVar( "addedWorkerDict", get_addedWorkerDict, set_addedWorkerDict );
		// RegConstant stores these literal numbers in the class table, so Lua reads 360, 30, 550
		// and 20 regardless of the constants declared on PopulationUI; the two must be kept in
		// step by hand.
		L.RegConstant( "WORKER_DROP_HEIGHT", 360 );
		L.RegConstant( "WORKER_POS_Y", 30 );
		L.RegConstant( "WORKER_OFFSET_X", 550 );
		L.RegConstant( "WORKER_COUNT_MAX", 20 );
		// Registration continues after the constants. Order inside the class table has no effect
		// on lookups, since entries are found by name.
		L.RegVar( "workerAnimPrefab", get_workerAnimPrefab, set_workerAnimPrefab );
		L.RegVar( "workerPos", get_workerPos, set_workerPos );
		L.RegVar( "workerAnims", get_workerAnims, set_workerAnims );
		L.RegVar( "workerPosY", get_workerPosY, set_workerPosY );
		L.RegVar( "workerPosYIndex", get_workerPosYIndex, set_workerPosYIndex );
		L.RegVar( "appearRangeMin", get_appearRangeMin, set_appearRangeMin );
		L.RegVar( "appearRangeMax", get_appearRangeMax, set_appearRangeMax );
		// Lua names are case-sensitive, so ChangedCivilianForWorkers and changedCivilianForWorkers
		// are two separate entries with their own getters and setters, reaching two different C#
		// members.
		L.RegVar( "ChangedCivilianForWorkers", get_ChangedCivilianForWorkers, set_ChangedCivilianForWorkers );
		// No setter is passed, so WorkerItemList is read-only from Lua; a script assignment fails
		// instead of replacing the list.
		L.RegVar( "WorkerItemList", get_WorkerItemList, null );
		// Closes the table opened by BeginClass; anything registered for PopulationUI must come
		// before this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native Lua code, which ahead-of-time
	/// builds such as IL2CPP need in order to hand a managed static method over as a lua_CFunction.
	/// Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start( IntPtr L )
	{
		try
		{
			// Exactly one stack value, the screen itself, is accepted; a call such as
			// ui:Start(extra) raises a Lua error before Start runs.
			ToLua.CheckArgsCount( L, 1 );
			// CheckObject<PopulationUI> raises a Lua type error when slot 1 holds a value of
			// another type, for example a plain table, instead of letting a bad cast happen later.
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.Start(  );
			// Returning 0 tells Lua that no values were pushed, so the call yields nothing to the
			// script.
			return 0;
		}
		catch ( Exception e )
		{
			// Any C# exception, including one thrown inside PopulationUI.Start itself, is turned
			// into a Lua error here instead of propagating back into the native Lua call.
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init( IntPtr L )
	{
		try
		{
			// Init takes only self, and this wrapper does not guard against repeated calls, so
			// each script call runs the screen's Init again.
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.Init(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.Update(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddWorker( IntPtr L )
	{
		try
		{
			// Two stack values are required: the screen and the Worker to add.
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// The Worker must be a C# object already pushed to Lua; a Lua table with similar
			// fields fails this type check.
			Worker arg0 = (Worker)ToLua.CheckObject<Worker>( L, 2 );
			obj.AddWorker( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetWorkerAndResourcePanelPos( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ResetWorkerAndResourcePanelPos(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPageVisible( IntPtr L )
	{
		try
		{
			// lua_gettop returns the number of stack values, which is self plus the call's
			// arguments, and that count picks the C# overload. For example,
			// ui:SetPageVisible(true, 2) leaves 3 values and takes the second branch.
			int count = LuaDLL.lua_gettop( L );

			// Two values means self and the visibility flag only, so the one-argument overload
			// runs.
			if ( count == 2 )
			{
				PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
				bool arg0 = LuaDLL.luaL_checkboolean( L, 2 );
				obj.SetPageVisible( arg0 );
				return 0;
			}
			else if ( count == 3 )
			{
				PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
				bool arg0 = LuaDLL.luaL_checkboolean( L, 2 );
				// luaL_checknumber yields a double and the cast truncates toward zero, so passing
				// 2.9 calls the overload with 2, and -1.5 becomes -1.
				int arg1 = (int)LuaDLL.luaL_checknumber( L, 3 );
				obj.SetPageVisible( arg0, arg1 );
				return 0;
			}
			else if ( count == 4 )
			{
				// Four values means self, the flag and two ints, each truncated the same way as
				// arg1 in the branch above.
				PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
				bool arg0 = LuaDLL.luaL_checkboolean( L, 2 );
				int arg1 = (int)LuaDLL.luaL_checknumber( L, 3 );
				int arg2 = (int)LuaDLL.luaL_checknumber( L, 4 );
				obj.SetPageVisible( arg0, arg1, arg2 );
				return 0;
			}
			else
			{
				// Any other count, such as a bare ui:SetPageVisible() holding only self, or five
				// values, raises a Lua error naming the method; the error unwinds out of the call.
				return LuaDLL.luaL_throw( L, "invalid arguments to method: PopulationUI.SetPageVisible" );
			}
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadRes( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.UnLoadRes(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseOnClick( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.CloseOnClick(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAtlasFinish( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.LoadAtlasFinish(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateCivilianInfo( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.UpdateCivilianInfo(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonSaveOnClick( IntPtr L )
	{
		try
		{
			// Save and cancel take only self, so nothing about the click that triggered them
			// reaches PopulationUI through this path.
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ButtonSaveOnClick(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonCancelOnClick( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ButtonCancelOnClick(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ArmyHandlerArmyDispatch( IntPtr L )
	{
		try
		{
			// Slot 2 must be a SimpleJson.JsonObject that lives in C#; a plain Lua table does not
			// pass CheckObject and raises a type error.
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>( L, 2 );
			obj.ArmyHandlerArmyDispatch( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BuildingHandlerDispatchPeople( IntPtr L )
	{
		try
		{
			// The same argument rule as ArmyHandlerArmyDispatch applies: self plus exactly one
			// JsonObject.
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>( L, 2 );
			obj.BuildingHandlerDispatchPeople( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecordAndChangeWorkers( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 3 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// WorkerId is read through the non-generic CheckObject with an explicit Type, and the
			// result is cast to WorkerId. A value ToLua cannot match to that type raises a Lua
			// type error before RecordAndChangeWorkers runs.
			WorkerId arg0 = (WorkerId)ToLua.CheckObject( L, 2, typeof( WorkerId ) );
			// The count is truncated toward zero, as in SetPageVisible, so 3.7 arrives as 3 and
			// -0.5 arrives as 0.
			int arg1 = (int)LuaDLL.luaL_checknumber( L, 3 );
			obj.RecordAndChangeWorkers( arg0, arg1 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetWorkers( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ResetWorkers(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearChangedWorkers( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ClearChangedWorkers(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResumeChangeAfterResourceSync( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// The argument must be the C# List<ResourceId> object itself; a Lua array table is not
			// converted into one.
			List<ResourceId> arg0 = (List<ResourceId>)ToLua.CheckObject( L, 2, typeof( List<ResourceId> ) );
			obj.ResumeChangeAfterResourceSync( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ComfirmSaveDialog( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// The flag is read as a Lua boolean, so a number or string here is rejected rather
			// than being tested for truthiness.
			bool arg0 = LuaDLL.luaL_checkboolean( L, 2 );
			obj.ComfirmSaveDialog( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TotalPopulationChanged( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.TotalPopulationChanged(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSaveDialogStateForWorkers( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.UpdateSaveDialogStateForWorkers(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorkerUnlock( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// WorkerUnlock receives a Population instance from slot 2, type-checked the same way
			// as the screen in slot 1.
			Population arg0 = (Population)ToLua.CheckObject<Population>( L, 2 );
			obj.WorkerUnlock( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandlePopulationUIQuitQueue( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// Slot 2 is checked as a BaseUI, the same base type this class table is registered
			// under.
			BaseUI arg0 = (BaseUI)ToLua.CheckObject<BaseUI>( L, 2 );
			obj.HandlePopulationUIQuitQueue( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CivilianButtonOnClick( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.CivilianButtonOnClick(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearChangeAfterReenterGameFinished( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 1 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			obj.ClearChangeAfterReenterGameFinished(  );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAtlasAsync( IntPtr L )
	{
		try
		{
			// Takes self and a Lua function. CheckDelegate wraps that function as a C# Action, so
			// LoadAtlasAsync can call back into the script.
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			Action arg0 = (Action)ToLua.CheckDelegate<Action>( L, 2 );
			// The enumerator is only obtained here; nothing in this callback calls MoveNext on it,
			// so any work it performs happens only when the script or a coroutine runner steps it.
			System.Collections.IEnumerator o = obj.LoadAtlasAsync( arg0 );
			ToLua.Push( L, o );
			// Returning 1 makes that enumerator the call's single result in Lua.
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnLoadAtlas( IntPtr L )
	{
		try
		{
			ToLua.CheckArgsCount( L, 2 );
			PopulationUI obj = (PopulationUI)ToLua.CheckObject<PopulationUI>( L, 1 );
			// The atlas map must be a C# Dictionary<string, UIAtlas> passed through from C#; a Lua
			// table with the same keys fails the type check.
			Dictionary<string, UIAtlas> arg0 = (Dictionary<string, UIAtlas>)ToLua.CheckObject( L, 2, typeof( Dictionary<string, UIAtlas> ) );
			obj.UnLoadAtlas( arg0 );
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality( IntPtr L )
	{
		try
		{
			// Two operands are required. ToObject does no type check, so the casts below throw for
			// any non-Unity object, and the catch reports that as a Lua error.
			ToLua.CheckArgsCount( L, 2 );
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject( L, 1 );
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject( L, 2 );
			// This uses UnityEngine.Object's overloaded ==, which compares the underlying engine
			// objects. Two references to the same live component compare equal, and a destroyed
			// object compares equal to null even though a C# reference is still held.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean( L, o );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_topScene( IntPtr L )
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. When self
		// was nil, o is still null there, and the supplied nil-index message describes the failure
		// instead of a bare NullReferenceException.
		object o = null;

		try
		{
			// ToObject returns whatever C# object slot 1 holds, without the type check the method
			// callbacks use, so a wrong self shows up as an InvalidCastException on the next line.
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject ret = obj.topScene;
			// GameObject is a sealed class, so PushSealed can push it under its declared type
			// without resolving a more derived runtime type.
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index topScene on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_civilianNumberLabel( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Push is used for the NGUI component instead of PushSealed, so the object's runtime
			// type is resolved and a subclass of UILabel keeps its own bindings.
			UILabel ret = obj.civilianNumberLabel;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index civilianNumberLabel on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerTable( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UITable ret = obj.workerTable;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerTable on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceRateTable( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UITable ret = obj.resourceRateTable;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index resourceRateTable on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gainResourceTimeInfoLabel( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UILabel ret = obj.gainResourceTimeInfoLabel;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceTimeInfoLabel on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resourceScrollView( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UIScrollView ret = obj.resourceScrollView;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index resourceScrollView on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gainResourceItemPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject ret = obj.gainResourceItemPrefab;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceItemPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerItemList( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<WorkerItem> ret = obj.workerItemList;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerItemList on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gainResourceItemList( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<ResourceItem> ret = obj.gainResourceItemList;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceItemList on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerSliderMax( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.workerSliderMax;
			// lua_pushinteger pushes the int as a Lua number. Every 32-bit int fits exactly, so no
			// value is lost on the way out.
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerSliderMax on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_optCount( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.optCount;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index optCount on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changedResources( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			Dictionary<ResourceId, int> ret = obj.changedResources;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedResources on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changedWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			Dictionary<WorkerId, int> ret = obj.changedWorkers;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedWorkers on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_changedCivilianForWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.changedCivilianForWorkers;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedCivilianForWorkers on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerItemPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject ret = obj.workerItemPrefab;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerItemPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_addedWorkerDict( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			Dictionary<Worker, bool> ret = obj.addedWorkerDict;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index addedWorkerDict on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerAnimPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject ret = obj.workerAnimPrefab;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerAnimPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerPos( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Vector3 is a struct, so ret is a copy. Changing x, y or z on the value Lua receives
			// does not move workerPos; the field changes only through set_workerPos.
			UnityEngine.Vector3 ret = obj.workerPos;
			ToLua.Push( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPos on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerAnims( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<UnityEngine.GameObject> ret = obj.workerAnims;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerAnims on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerPosY( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<int> ret = obj.workerPosY;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPosY on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_workerPosYIndex( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.workerPosYIndex;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPosYIndex on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appearRangeMin( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.appearRangeMin;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index appearRangeMin on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appearRangeMax( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int ret = obj.appearRangeMax;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index appearRangeMax on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedCivilianForWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// This reads the upper-case ChangedCivilianForWorkers member, not the lower-case field
			// read by get_changedCivilianForWorkers; C# and Lua both treat the two names as
			// distinct.
			int ret = obj.ChangedCivilianForWorkers;
			LuaDLL.lua_pushinteger( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index ChangedCivilianForWorkers on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WorkerItemList( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The value comes from the WorkerItemList member rather than the workerItemList field,
			// so Lua receives whatever that member returns.
			List<WorkerItem> ret = obj.WorkerItemList;
			ToLua.PushSealed( L, ret );
			return 1;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index WorkerItemList on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_topScene( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Slot 2 is checked as a GameObject through the Type overload. Slot 1 is not
			// type-checked, so when self is nil it is the assignment on the next line that throws,
			// and the catch reports it.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject( L, 2, typeof( UnityEngine.GameObject ) );
			obj.topScene = arg0;
			// Setters push nothing, so they return 0 and the Lua assignment yields no value.
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index topScene on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_civilianNumberLabel( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Only slot 2 is type-checked here, and only as UILabel; the label replaces the
			// screen's current reference without any other change.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>( L, 2 );
			obj.civilianNumberLabel = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index civilianNumberLabel on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerTable( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UITable arg0 = (UITable)ToLua.CheckObject<UITable>( L, 2 );
			obj.workerTable = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerTable on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceRateTable( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UITable arg0 = (UITable)ToLua.CheckObject<UITable>( L, 2 );
			obj.resourceRateTable = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index resourceRateTable on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gainResourceTimeInfoLabel( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>( L, 2 );
			obj.gainResourceTimeInfoLabel = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceTimeInfoLabel on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resourceScrollView( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>( L, 2 );
			obj.resourceScrollView = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index resourceScrollView on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gainResourceItemPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject( L, 2, typeof( UnityEngine.GameObject ) );
			obj.gainResourceItemPrefab = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceItemPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerItemList( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The new list replaces the screen's reference outright; the previous list object is
			// neither cleared nor merged into it.
			List<WorkerItem> arg0 = (List<WorkerItem>)ToLua.CheckObject( L, 2, typeof( List<WorkerItem> ) );
			obj.workerItemList = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerItemList on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gainResourceItemList( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<ResourceItem> arg0 = (List<ResourceItem>)ToLua.CheckObject( L, 2, typeof( List<ResourceItem> ) );
			obj.gainResourceItemList = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index gainResourceItemList on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerSliderMax( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The new slider maximum is truncated toward zero, so assigning 7.8 from Lua stores 7.
			// No range check is applied here.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.workerSliderMax = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerSliderMax on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_optCount( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.optCount = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index optCount on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changedResources( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// This replaces the whole map reference, and slot 2 must be a C#
			// Dictionary<ResourceId, int>, not a Lua table. Entries that were in the old map are
			// not carried over.
			Dictionary<ResourceId, int> arg0 = (Dictionary<ResourceId, int>)ToLua.CheckObject( L, 2, typeof( Dictionary<ResourceId, int> ) );
			obj.changedResources = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedResources on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changedWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// As with changedResources, the whole worker-change map is swapped for the one passed
			// in, with no merging of existing entries.
			Dictionary<WorkerId, int> arg0 = (Dictionary<WorkerId, int>)ToLua.CheckObject( L, 2, typeof( Dictionary<WorkerId, int> ) );
			obj.changedWorkers = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedWorkers on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_changedCivilianForWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The value is truncated toward zero before being stored, so -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.changedCivilianForWorkers = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index changedCivilianForWorkers on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerItemPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject( L, 2, typeof( UnityEngine.GameObject ) );
			obj.workerItemPrefab = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerItemPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_addedWorkerDict( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Slot 2 must be a C# Dictionary<Worker, bool>. The screen keeps that exact instance
			// as its new addedWorkerDict.
			Dictionary<Worker, bool> arg0 = (Dictionary<Worker, bool>)ToLua.CheckObject( L, 2, typeof( Dictionary<Worker, bool> ) );
			obj.addedWorkerDict = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index addedWorkerDict on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerAnimPrefab( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject( L, 2, typeof( UnityEngine.GameObject ) );
			obj.workerAnimPrefab = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerAnimPrefab on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerPos( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// ToVector3 reads the Lua vector into a new struct, which is copied into workerPos.
			// Later changes to the Lua value do not reach the field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3( L, 2 );
			obj.workerPos = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPos on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerAnims( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			List<UnityEngine.GameObject> arg0 = (List<UnityEngine.GameObject>)ToLua.CheckObject( L, 2, typeof( List<UnityEngine.GameObject> ) );
			obj.workerAnims = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerAnims on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerPosY( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The list of Y positions is replaced as a whole. workerPosYIndex is left untouched,
			// so it may point past the end of a shorter list.
			List<int> arg0 = (List<int>)ToLua.CheckObject( L, 2, typeof( List<int> ) );
			obj.workerPosY = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPosY on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_workerPosYIndex( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The index is truncated toward zero and stored as given; nothing here compares it
			// with the length of workerPosY.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.workerPosYIndex = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index workerPosYIndex on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_appearRangeMin( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// Each bound is stored independently. Nothing here compares appearRangeMin with
			// appearRangeMax, so setting one never adjusts the other.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.appearRangeMin = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index appearRangeMin on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_appearRangeMax( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// The value is truncated toward zero like the other int setters, so 12.9 becomes 12.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.appearRangeMax = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index appearRangeMax on a nil value" );
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChangedCivilianForWorkers( IntPtr L )
	{
		object o = null;

		try
		{
			o = ToLua.ToObject( L, 1 );
			PopulationUI obj = (PopulationUI)o;
			// This writes the upper-case member, separate from the one
			// set_changedCivilianForWorkers writes; a value of 4.6 from Lua is stored as 4.
			int arg0 = (int)LuaDLL.luaL_checknumber( L, 2 );
			obj.ChangedCivilianForWorkers = arg0;
			return 0;
		}
		catch ( Exception e )
		{
			return LuaDLL.toluaL_exception( L, e, o, "attempt to index ChangedCivilianForWorkers on a nil value" );
		}
	}
}
