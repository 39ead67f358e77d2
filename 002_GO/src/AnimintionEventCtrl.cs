/*
 * Gives animation events three hooks: one runs a script method by name, and two switch
 * inspector-assigned object lists on or off. Each method hands over to a registered script patch
 * instead when one exists.
 */
using UnityEngine;

public class AnimintionEventCtrl : MonoBehaviour {

	public UnityEngine.GameObject[] openObjList;
	public UnityEngine.GameObject[] closeObjList;

	public void CallLuaMethod(string className)
	{
		if (LuaInject.HasPatch("AnimintionEventCtrl","CallLuaMethod")) {
			object[] _SelfInst_Param = new object[]{this, className};

			object _PatchRetValue_ = LuaInject.CallPatch("AnimintionEventCtrl","CallLuaMethod", _SelfInst_Param);
			
			return;
		}
		
		// className is passed straight through as the name of the method to run.
		LuaFramework.Util.CallMethod(className);
	}

	public void OpenGamobject()
    {
		if (LuaInject.HasPatch("AnimintionEventCtrl","OpenGamobject")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("AnimintionEventCtrl","OpenGamobject", _SelfInst_Param);
			
			return;
		}
		
        // Objects are activated in array order, and a null slot throws at that point.
        for (int i = 0 ; i< openObjList.Length ; i++)
        {
            openObjList[i].SetActive(true);
        }
    }

    public void CloseGamobject() {
		if (LuaInject.HasPatch("AnimintionEventCtrl","CloseGamobject")) {
			object[] _SelfInst_Param = new object[]{this};

			object _PatchRetValue_ = LuaInject.CallPatch("AnimintionEventCtrl","CloseGamobject", _SelfInst_Param);
			
			return;
		}

        // The two lists are applied separately, so an object in both ends in whichever state was
        // set last.
        for (int i = 0; i < closeObjList.Length; i++)
        {
            closeObjList[i].SetActive(false);
        }
    }
}
