/*
 * Inspector settings for a panel's Lua class name, target Lua file and self alias; the headers
 * give the defaults used when fields are blank.
 */
using UnityEngine;
using System;

public class MakeLuaPanel : MonoBehaviour
{
    [Header("不填则为c#类名+\"Panel\"")]
    public string luaClassName;
    [Header("不填默认为Assets/SanGuo2/Lua/View/{luaClassName}.lua")]
    public UnityEngine.Object targetLuaFile;
    [Header("不填则为self")]
    public string selfAlias = string.Empty;
}

public class MLPException : System.Attribute {
    /// <summary>
    /// Attribute with no data; its constructor only checks for a patch.
    /// </summary>
    public MLPException() {
        if(LuaInject.HasPatch("MLPException", "MLPException")) {
            object __state_37 = LuaInject.CallPatch("MLPException", "MLPException", this);
            return;
        }
        
    }
}
