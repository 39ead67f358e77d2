using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using LuaInterface;


#if UNITY_EDITOR
using UnityEditor;
#endif

public class DebugUI : BaseUI
{

}
