/*
 * Wraps a task jumper written in Lua. HasImplementsInLua asks the Lua TaskJumperInLua module
 * whether it has a jumper for the target type, id and jump value. The constructor has that module
 * build one and keeps the returned table. Jump calls the table's Jump, passing the table as its
 * self argument, and the finalizer disposes the table handle once the wrapper is collected.
 */
using System;
using LuaInterface;

public class LuaInTaskJumper : BaseTaskJumper
{
    public LuaTable mLuaTable;
    
    public LuaInTaskJumper(int pTargetType, int pTargetId, int pJump )
    { 
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskJumper", "LuaInTaskJumper") ) {
			object res = LuaInject.CallPatch("LuaInTaskJumper", "LuaInTaskJumper", 
				new object[] { this, pTargetType, pTargetId, pJump });
			return;
		}
        #endregion
		// Only the first Lua return value is used; 'as' leaves mLuaTable null if that value is not
		// a table.
		mLuaTable = LuaFramework.Util.CallMethod( "TaskJumperInLua", "CreateLuaInTaskJumper", 
            pTargetType, pTargetId, pJump)[0] as LuaTable;
    }

    public static bool HasImplementsInLua( int pTargetType, int pTargetId, int pJump ) 
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskJumper", "HasImplementsInLua") ) {
			object res = LuaInject.CallPatch("LuaInTaskJumper", "HasImplementsInLua", 
				new object[] { pTargetType, pTargetId, pJump });
			return Convert.ToBoolean(res);
		}
        #endregion
        bool result =  Convert.ToBoolean( LuaFramework.Util.CallMethod( "TaskJumperInLua", "HasTaskJumperImplemented", 
            pTargetType, pTargetId, pJump)[0] );
		return result;
    }

    ~LuaInTaskJumper()
    {
        if (mLuaTable != null)
        {
            mLuaTable.Dispose();
        }
    }

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("LuaInTaskJumper", "Jump") ) {
			object res = LuaInject.CallPatch("LuaInTaskJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        mLuaTable.Call<LuaTable>("Jump", mLuaTable);
    }
}
