/*
 * Registers TrainingItem for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class TrainingItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TrainingItem), typeof(UnityEngine.MonoBehaviour), "TrainingItem");
		L.EndClass();
	}
}
