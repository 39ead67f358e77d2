/*
 * Represents one task. It loads task and gift data by id, then builds a watcher for progress and a
 * jumper for navigation from the task's target type, and derives its finished and notify state
 * from the watcher. Watcher changes arrive through ProgressCallBack, which refreshes the main UI
 * and raises Event_TaskProcessChanged. RenewNotifyState is subscribed to that event and raises
 * Event_TaskNotifyChanged only when the finished state flips. CompleleTask asks the server to
 * finish the task and hands the response to Lua UI controllers. Each method defers to a registered
 * Lua patch first.
 */
using System;
using UnityEngine;


public class Task
{
	//Property
	public int taskId;
	public TaskData taskData;
	public GiftData giftData;
	public BaseTaskWatcher taskWatcher;
	public BaseTaskJumper taskJumper;

	public bool isRead;
	public bool isNotified;
	
	public Action Event_TaskReadChanged;
	public Action Event_TaskNotifyChanged;
	/// <summary>
	/// Starts as a no-op so ProgressCallBack can invoke it without a null check. The other two
	/// events have no default and are null-checked before use.
	/// </summary>
	public Action Event_TaskProcessChanged = ( ) => { };
	
	
	
	//Construct
	public Task( int pTaskId, int state )
	{
		if (LuaInject.HasPatch("Task", "Task")) {
			object res = LuaInject.CallPatch("Task", "Task",new object[]{this,pTaskId,state});
			return ;
		}

		// The gift lookup uses taskData.TaskReward, so the task data must load first.
		taskData = DataManager.GetTaskData(pTaskId);
		giftData = DataManager.GetGiftData(taskData.TaskReward);
		taskId = pTaskId;
		
		// Any positive state marks the task as read, while 0 or a negative state leaves it unread.
		// Setting IsRead raises Event_TaskReadChanged only if it has a listener, and none is
		// attached yet.
		if (state > 0)
		{
			IsRead = true;
		}
		else
		{
			IsRead = false;
		}
		
		// Subscribed before the watcher is created so that every progress change also refreshes
		// the notify state.
		Event_TaskProcessChanged += RenewNotifyState;
		
		taskWatcher = TaskWatcherCreator.CreateTaskWatcher(taskData.TargetType, taskData.TargetID, taskData.TargetValue, ProgressCallBack);
		taskJumper = TaskJumperCreator.CreateTaskJumper(taskData.TargetType, taskData.TargetID, taskData.Jump);
		
		// This must run after taskWatcher is assigned, because IsFinished reads progress through
		// it.
		RenewNotifyState();
	}
	
	public bool IsRead
	{
		get { return isRead; }
		set 
		{
			if (LuaInject.HasPatch("Task", "IsRead")) {
				object res = LuaInject.CallPatch("Task", "IsRead",new object[]{this,value});
				return ;
			}
			isRead = value;
			if (Event_TaskReadChanged != null)
			{
				Event_TaskReadChanged();
			}
		}
	}
	public bool IsReward{get;set;}
	
	public void ProgressCallBack()
	{
		if (LuaInject.HasPatch("Task", "ProgressCallBack")) {
			object res = LuaInject.CallPatch("Task", "ProgressCallBack",new object[]{this});
			return ;
		}
		UISystem.Instance.mainUI.GetCurrentTask();
		Event_TaskProcessChanged();
	}
	
	public void CompleteTaskSuccess()
	{
		if (LuaInject.HasPatch("Task", "CompleteTaskSuccess")) {
			object res = LuaInject.CallPatch("Task", "CompleteTaskSuccess",new object[]{this});
			return ;
		}
		UISystem.Instance.mainUI.GetCurrentTask();
	}
	
	
	public void CompleleTask()
	{
		if (LuaInject.HasPatch("Task", "CompleleTask")) {
			object res = LuaInject.CallPatch("Task", "CompleleTask",new object[]{this});
			return ;
		}
		if (IsFinished)
		{
			// The server callback reads the integer "code" and logs it with the payload. It then
			// passes the JSON text to the Lua TaskUICtrl and asks ConversationUICtrl to check for
			// a task plot for this id.
			GONetworkManager.FinishTask(taskId, delegate(SimpleJson.JsonObject data)
			                                    {
				int responseCode = Convert.ToInt32(data["code"]);
				Debug.Log(string.Format("CompleteTaskCallback --------------- with code:{0} data:{1}", responseCode, data));
				
				LuaFramework.Util.CallMethod("TaskUICtrl", "CompleteTaskCallBack", data.ToString());
				LuaFramework.Util.CallMethod("ConversationUICtrl", "CheckPlot", STORYPLOTTYPE.TastPlot , taskId);
			});
		}
	}
	
	public void ReadTask()
	{
		if (LuaInject.HasPatch("Task", "ReadTask")) {
			object res = LuaInject.CallPatch("Task", "ReadTask",new object[]{this});
			return ;
		}
		if (!IsRead)
		{
	
		}
	}
	
	public int CurrentTaskProcess
	{
		get
		{
			return taskWatcher.GetCurrentProcess(); 
		}
	}
	
	
	public int TargetTaskProcess
	{
		get
		{					
			return taskWatcher.GetTargetProcess(); 
		}
	}
		
	public void Jump()
	{
		if (LuaInject.HasPatch("Task", "Jump")) {
			object res = LuaInject.CallPatch("Task", "Jump",new object[]{this});
			return ;
		}
		taskJumper.Jump();
	}
	
	public bool IsFinished
	{
		get
		{				
			// For example, 3 of 5 is unfinished, while 5 of 5 or 6 of 5 is finished. The base
			// watcher defaults give 0 of 1, which is unfinished.
			return CurrentTaskProcess >= TargetTaskProcess;		
		}
	}

	public void RenewNotifyState()
	{
		if (LuaInject.HasPatch("Task", "RenewNotifyState")) {
			object res = LuaInject.CallPatch("Task", "RenewNotifyState",new object[]{this});
			return ;
		}
		// For example, if wasNotified is false and the task is now finished, isNotified becomes
		// true and the event is raised. Repeated calls with no change raise nothing.
		bool wasNotified = isNotified;
		
		if (IsFinished)
		{
			isNotified = true;
		}
		else
		{
			isNotified = false;
		}
		
		if (wasNotified != isNotified && Event_TaskNotifyChanged != null)
		{
			Event_TaskNotifyChanged();
		}
	}
}
