/*
 * Registers UnityEngine.ParticleSystem with Lua as ParticleSystem, derived from Component, binding
 * no members.
 */
using LuaInterface;

public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem), typeof(UnityEngine.Component), "ParticleSystem");
		L.EndClass();
	}
}
