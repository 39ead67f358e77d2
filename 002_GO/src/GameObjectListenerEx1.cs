/*
 * Same lifecycle forwarding as GameObjectListener, plus Event_OnUpdate raised from Update every
 * frame while the component is enabled. Each field defaults to an empty lambda, and a LuaInject
 * patch, if present, replaces the forwarding for that callback.
 */
using UnityEngine;
using System;

public class GameObjectListenerEx1 : MonoBehaviour{
	#region Fields
	/// <summary>
	/// Assigning with = instead of += replaces the default and any earlier handlers.
	/// </summary>
	public Action Event_Awake = () =>{};
	public Action Event_OnEnable = () =>{};
	public Action Event_Start = () =>{};
	public Action Event_OnDisable = () =>{};
	public Action Event_OnDestroy = () => { };
	public Action Event_OnUpdate = () => { };
	#endregion
	

	#region MonoBehaviour Functions
	public void Awake()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","Awake")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","Awake",this);
			return;
		}
		
		if(Event_Awake != null)
		{
			Event_Awake();
		}
	}
	
	public void OnEnable()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","OnEnable")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","OnEnable",this);
			return;
		}
		
		if(Event_OnEnable != null)
		{
			Event_OnEnable();
		}
	}
	
	
	public void Start()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","Start")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","Start",this);
			return;
		}
		
		if(Event_Start != null)
		{
			Event_Start();
		}
	}
	
	
	public void OnDisable()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","OnDisable")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","OnDisable",this);
			return;
		}
			
		if(Event_OnDisable != null)
		{
			Event_OnDisable();
		}
	}
	
	public void OnDestroy()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","OnDestroy")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","OnDestroy",this);
			return;
		}
		
		if(Event_OnDestroy != null)
		{
			// The whole chain is invoked at once, so an exception from one handler stops the
			// handlers after it and propagates to Unity.
			Event_OnDestroy();

		}
	}
	
	public void Update()
    {
		if (LuaInject.HasPatch("GameObjectListenerEx1","Update")) {
			object obj = LuaInject.CallPatch("GameObjectListenerEx1","Update",this);
			return;
		}

		// Runs once per frame, so every handler attached here costs time each frame until it is
		// removed.
		if(Event_OnUpdate != null)
		{
			Event_OnUpdate();
		}
	}
	#endregion

}
