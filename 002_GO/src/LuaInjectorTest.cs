/*
 * Each method gives way to script patches. It first asks LuaPatch, then LuaInject, whether a patch
 * is registered under the class name and a method key. If one is, it calls that patch with the
 * instance and any arguments and returns without running its own body. Only when neither has a
 * patch does the C# body run, which here only logs.
 */
using UnityEngine;

[LuaInjector]
public class LuaInjectorTest
{
    private void Start()
    {
        // LuaPatch is checked first, so a patch there takes precedence over one registered in
        // LuaInject.
        if (LuaPatch.HasPatch(GetType().Name, "Start"))
        {
            LuaPatch.CallPatch(GetType().Name, "Start", this);
            return;
        }

        if(LuaInject.HasPatch(GetType().Name, "Start"))
        {
            LuaInject.CallPatch(GetType().Name, "Start", this);
            return;
        }

    }

    private void Update()
    {
        if (LuaPatch.HasPatch(GetType().Name, "Update"))
        {
            LuaPatch.CallPatch(GetType().Name, "Update", this);
            return;
        }

        if(LuaInject.HasPatch(GetType().Name, "Update"))
        {
            LuaInject.CallPatch(GetType().Name, "Update", this);
            return;
        }
    }

    public void DoTest()
    {        
        if(LuaPatch.HasPatch(GetType().Name, "DoTest"))
        {
            LuaPatch.CallPatch(GetType().Name, "DoTest", this);
            return;
        }

        if (LuaInject.HasPatch(GetType().Name, "DoTest"))
        {
            LuaInject.CallPatch(GetType().Name, "DoTest", this);
            return;
        }
        Debug.Log("[C#] Test/Test.DoTest"         );
    }

    public void DoTestParams(string param1, string param2)
    {
        if(LuaPatch.HasPatch(GetType().Name, "DoTestParams"))
        {
            LuaPatch.CallPatch(GetType().Name, "DoTestParams", this, param1, param2);
            return;
        }

        // The LuaInject lookup and call here use the key "DoTestParams", so a patch for this
        // path must be registered under that method name.
        if (LuaInject.HasPatch(GetType().Name, "DoTestParams"))
        {
            LuaInject.CallPatch(GetType().Name, "DoTestParams", this, param1,param2);
            return;
        }
        Debug.LogFormat("[C#] Test/Test.DoTestParams:{0}-{1}", param1, param2);
    }

    /// <summary>
    /// Consults only LuaInject and passes the class name as a literal instead of GetType().Name, so
    /// subclasses still look up patches under "LuaInjectorTest".
    /// </summary>
    [LuaInjectorIgnore]
    public void DoIgnoreTest()
    {
        if (LuaInject.HasPatch("LuaInjectorTest", "DoIgnoreTest"))
        {
            LuaInject.CallPatch("LuaInjectorTest", "DoIgnoreTest", this);
            return;
        }
        Debug.Log("[C#] Test/Test.DoIgnoreTest"
    );
    }

}
