/*
 * Turns two sets of GameObjects from the inspector off or on, and passes a module name to
 * LuaFramework.Util.CallMethod. Each method first asks LuaInject whether a Lua patch is registered
 * under this class and method name. If one is, the call goes to Lua and the C# body is skipped.
 */
using LuaInterface;
using UnityEngine;
using GO;

public class EventAnimation : MonoBehaviour
{
    public GameObject[] closeGameObjectArray;
    public GameObject[] openGameObjectArray;

    public void CloseGameObjectArray()
    {
        if (LuaInject.HasPatch("EventAnimation", "CloseGameObjectArray"))
        {
            LuaInject.CallPatch("EventAnimation", "CloseGameObjectArray", new object[] { this });
            return;
        }
        // Every slot must be assigned: a null entry throws and stops the loop, so later entries
        // keep their state.
        for (int i = 0; i < closeGameObjectArray.Length; i++)
        {
            closeGameObjectArray[i].gameObject.SetActive(false);
        }
    }

    public void OpenGameObjectArray()
    {
        if (LuaInject.HasPatch("EventAnimation", "OpenGameObjectArray"))
        {
            LuaInject.CallPatch("EventAnimation", "OpenGameObjectArray", new object[] { this });
            return;
        }
        for (int i = 0; i < openGameObjectArray.Length; i++)
        {
            openGameObjectArray[i].gameObject.SetActive(true);
        }
    }

    public void CallLuaMethod(string module)
    {
        if (LuaInject.HasPatch("EventAnimation", "CallLuaMethod"))
        {
            LuaInject.CallPatch("EventAnimation", "CallLuaMethod", new object[] { this, module });
            return;
        }
        LuaFramework.Util.CallMethod(module);
    }
}
