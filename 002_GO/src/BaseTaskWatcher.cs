/*
 * Abstract base for task watchers. Subclasses report current and target progress and detach their
 * event handlers. The defaults here give progress 0 of 1, and the callback starts as a no-op.
 */
using System;

public abstract class BaseTaskWatcher
{
	/// <summary>
	/// Initialized to an empty lambda so that invoking it before a subclass assigns a callback does
	/// nothing.
	/// </summary>
	public Action onTaskProcessChanged = ( ) => { };
	
	protected BaseTaskWatcher()
	{
   }
	
	
	//Esenial Method
	public virtual int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("BaseTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("BaseTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return 0;
	}
	public virtual int GetTargetProcess()
	{
		if (LuaInject.HasPatch("BaseTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("BaseTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return 1;
	}
	
	public abstract void RemoveEventAfterTaskComplete();
	
	
}
