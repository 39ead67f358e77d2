/*
 * Forwards this component's Unity lifecycle to the Lua CardStateMachineManager: awake on Awake,
 * update every frame, clear on OnDestroy, and changestate with the given state name.
 */
using UnityEngine;

public class CardStateSetUp : MonoBehaviour
{

    void Awake()
    {
        LuaFramework.Util.CallMethod("CardStateMachineManager", "awake");
    }

    void Update()
    {
        LuaFramework.Util.CallMethod("CardStateMachineManager", "update");
    }

    public void ChaneCardState(string stateName)
    {
        LuaFramework.Util.CallMethod("CardStateMachineManager", "changestate",stateName);
    }

    void OnDestroy()
    {
        LuaFramework.Util.CallMethod("CardStateMachineManager", "clear");
    }
}
