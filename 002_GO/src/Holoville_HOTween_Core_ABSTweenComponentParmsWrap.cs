using System;
using LuaInterface;

/// <summary>
/// Registers ABSTweenComponentParms with only __tostring. Lua scripts can hold and print instances
/// but reach none of their members.
/// </summary>
public class Holoville_HOTween_Core_ABSTweenComponentParmsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Holoville.HOTween.Core.ABSTweenComponentParms), typeof(System.Object),"ABSTweenComponentParms");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
