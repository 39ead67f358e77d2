/*
 * Wraps a task watcher written in Lua, in the same way LuaInTaskJumper wraps a jumper.
 * HasImplementsInLua asks TaskWatcherInLua whether it has a watcher for the target type, id and
 * value. The constructor has that module build one and hands it the progress callback. The
 * progress getters and RemoveEventAfterTaskComplete forward to same-named methods on the kept
 * table, and the finalizer disposes the table handle.
 */
using System;
using LuaInterface;

public class LuaInTaskWatcher : BaseTaskWatcher
{
    public LuaTable mLuaTable;

    public LuaInTaskWatcher( int pTargetType, int pTargetID, int pTargetValue , Action pTaskProcessChangedCallback )
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskWatcher", "LuaInTaskWatcher") ) {
			object res = LuaInject.CallPatch("LuaInTaskWatcher", "LuaInTaskWatcher", 
				new object[] { this, pTargetType, pTargetID, pTargetValue, pTaskProcessChangedCallback });
			return;
		}
        #endregion
        // Only the first Lua return value is kept; a result that is not a table leaves mLuaTable
        // null.
        mLuaTable = LuaFramework.Util.CallMethod( "TaskWatcherInLua", "CreateLuaInTaskWatcher", 
            pTargetType, pTargetID, pTargetValue, pTaskProcessChangedCallback)[0] as LuaTable;
    }

    public static bool HasImplementsInLua( int pTargetType, int pTargetID, int pTargetValue ) 
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskWatcher", "HasImplementsInLua") ) {
			object res = LuaInject.CallPatch("LuaInTaskWatcher", "HasImplementsInLua", 
				new object[] { pTargetType, pTargetID, pTargetValue });
			return Convert.ToBoolean(res);
		}
        #endregion
        // Convert.ToBoolean turns a null first result into false, so such an answer counts as not
        // implemented.
        bool result =  Convert.ToBoolean( LuaFramework.Util.CallMethod( "TaskWatcherInLua", "HasTaskWatcherImplemented", 
            pTargetType, pTargetID, pTargetValue)[0] );
        return result;
    }
    
    ~LuaInTaskWatcher()
    {
        if (mLuaTable != null)
        {
            mLuaTable.Dispose();
        }
    }

    public override int GetCurrentProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskWatcher", "GetCurrentProcess") ) {
			object res = LuaInject.CallPatch("LuaInTaskWatcher", "GetCurrentProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        // Invoke passes the table as the Lua method's self argument and converts its single result
        // to int; GetTargetProcess below does the same.
        return mLuaTable.Invoke<LuaTable, int>("GetCurrentProcess", mLuaTable);
    }

    public override int GetTargetProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskWatcher", "GetTargetProcess") ) {
			object res = LuaInject.CallPatch("LuaInTaskWatcher", "GetTargetProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        return mLuaTable.Invoke<LuaTable, int>("GetTargetProcess", mLuaTable);
    }

    public override void RemoveEventAfterTaskComplete()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskWatcher", "RemoveEventAfterTaskComplete") ) {
			object res = LuaInject.CallPatch("LuaInTaskWatcher", "RemoveEventAfterTaskComplete", 
				new object[] { this });
			return;
		}
        #endregion
        // Forwarded to the Lua table; this wrapper has no C# event subscriptions of its own to
        // remove.
        mLuaTable.Call<LuaTable>("RemoveEventAfterTaskComplete", mLuaTable );
    }
}
