/*
 * Static helpers that set one alpha or color on every UIWidget under a GameObject, unless a
 * LuaInject patch handles the call.
 */
using UnityEngine;

public class NGUIToolsAddon 
{
    public static void SetAlphaRecursively(GameObject gameObject, float alpha)
    {   
		if(LuaInject.HasPatch("NGUIToolsAddon", "SetAlphaRecursively")){
			object __temp_res = LuaInject.CallPatch("NGUIToolsAddon", "SetAlphaRecursively", new object[] {gameObject, alpha});
			return ;
		}
        // GetComponentsInChildren includes the object itself, and true adds inactive descendants.
        var widgets = gameObject.GetComponentsInChildren<UIWidget>(true);
        foreach (var item in widgets)
        {
            item.alpha = alpha;
        }
    }
    public static void SetColorRecursively(GameObject gameObject, Color color)
    {

		if(LuaInject.HasPatch("NGUIToolsAddon", "SetColorRecursively")){
			object __temp_res = LuaInject.CallPatch("NGUIToolsAddon", "SetColorRecursively", new object[] {gameObject, color});
			return ;
		}
        // Color carries its own alpha, so this also replaces any alpha set earlier.
        var widgets = gameObject.GetComponentsInChildren<UIWidget>(true);
        foreach (var item in widgets)
        {
            item.color = color;
        }
    }
}
