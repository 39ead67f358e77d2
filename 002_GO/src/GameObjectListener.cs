/*
 * Forwards Unity's lifecycle callbacks to public Action fields so other code can hook a
 * GameObject's Awake, OnEnable, Start, OnDisable and OnDestroy without writing its own
 * MonoBehaviour. Each field starts as an empty lambda, so handlers can be added with += and a
 * callback with no handlers does nothing. A LuaInject patch, if present, replaces the forwarding
 * for that callback.
 */
using UnityEngine;
using System;

public class GameObjectListener : MonoBehaviour{
	#region Fields
	public delegate void LifeCycleEvent();
	
	public Action Event_Awake = () =>{};
	public Action Event_OnEnable = () =>{};
	public Action Event_Start = () =>{};
	public Action Event_OnDisable = () =>{};
	public Action Event_OnDestroy = () => { };
	#endregion

	#region MonoBehaviour Functions
	public void Awake()
    {
		if (LuaInject.HasPatch("GameObjectListener","Awake")) {
			object obj = LuaInject.CallPatch("GameObjectListener","Awake",this);
			return;
		}

		// The fields are public, so a caller may assign null; this check keeps that from throwing.
		if(Event_Awake != null)
		{
			Event_Awake();
		}
	}
	
	public void OnEnable()
    {
		if (LuaInject.HasPatch("GameObjectListener","OnEnable")) {
			object obj = LuaInject.CallPatch("GameObjectListener","OnEnable",this);
			return;
		}

		if(Event_OnEnable != null)
		{
			Event_OnEnable();
		}
	}
	
	
	public void Start()
    {
		if (LuaInject.HasPatch("GameObjectListener","Start")) {
			object obj = LuaInject.CallPatch("GameObjectListener","Start",this);
			return;
		}

		if(Event_Start != null)
		{
			Event_Start();
		}
	}
	
	
	public void OnDisable()
    {
		if (LuaInject.HasPatch("GameObjectListener","OnDisable")) {
			object obj = LuaInject.CallPatch("GameObjectListener","OnDisable",this);
			return;
		}
		
		if(Event_OnDisable != null)
		{
			Event_OnDisable();
		}
	}
	
	public void OnDestroy()
    {
		if (LuaInject.HasPatch("GameObjectListener","OnDestroy")) {
			object obj = LuaInject.CallPatch("GameObjectListener","OnDestroy",this);
			return;
		}

		if(Event_OnDestroy != null)
		{
			// Handlers are invoked one by one so an exception in one is logged as a warning and
			// the remaining handlers still run.
			Delegate[] Event_OnDestroyList = Event_OnDestroy.GetInvocationList();
			
			if(Event_OnDestroyList != null)
			{
				for(int i=0; i<Event_OnDestroyList.Length; i++)
				{
					try
					{
						(Event_OnDestroyList[i] as Action)();
					}catch(Exception ex)
					{
						Debug.LogWarning(ex);
					}
				}
			}
		}
	}

	


	#endregion
}
