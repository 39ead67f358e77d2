/*
 * Registers the UnityEngine.BlendWeights enum with Lua under the name BlendWeights.
 */
using LuaInterface;

public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.BlendWeights), "BlendWeights");
		L.EndEnum();
	}
}
