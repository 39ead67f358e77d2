/*
 * Holds a label and a camp sprite; ChangeCamp does something only when a LuaInject patch is
 * registered.
 */
using UnityEngine;
public class WarInformationItem : MonoBehaviour {

	public UILabel label;
	public UISprite camp;

	public void ChangeCamp() {
        if (LuaInject.HasPatch("WarInformationItem", "ChangeCamp")) {
            LuaInject.CallPatch("WarInformationItem", "ChangeCamp", new object[] {  this  });
			return;
        }
	}
}
