/*
 * Jump clicks the city UI's ClassBuilidngItem through its ButtonBuildingOnClick handler. The class
 * holds no state, and a registered Lua patch replaces the body of the constructor or of Jump.
 */
using UnityEngine;

public class CityDetailJumper : BaseTaskJumper
{
    public CityDetailJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("CityDetailJumper", "CityDetailJumper") ) {
			object res = LuaInject.CallPatch("CityDetailJumper", "CityDetailJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("CityDetailJumper", "Jump") ) {
			object res = LuaInject.CallPatch("CityDetailJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.Instance.cityUI.ClassBuilidngItem.ButtonBuildingOnClick();
    }
}
