/*
 * Jump clicks the same city UI item as CityDetailJumper, ClassBuilidngItem, through
 * ButtonBuildingOnClick. The class holds no state, and a registered Lua patch replaces either
 * method's body.
 */
using UnityEngine;

public class FamilyJumper : BaseTaskJumper
{
    public FamilyJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("FamilyJumper", "FamilyJumper") ) {
			object res = LuaInject.CallPatch("FamilyJumper", "FamilyJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("FamilyJumper", "Jump") ) {
			object res = LuaInject.CallPatch("FamilyJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.Instance.cityUI.ClassBuilidngItem.ButtonBuildingOnClick();
    }
}
