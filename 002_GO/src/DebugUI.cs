using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using PellaVex.Prompt;
using LuaInterface;
using AssetPipeline;


#if UNITY_EDITOR
using UnityEditor;
#endif

public class DebugUI : BaseUI
{

}
