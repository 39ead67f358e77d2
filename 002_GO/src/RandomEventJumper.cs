/*
 * Jump forwards to the city UI's CityComponentRandomEventOnClick; this class is built for the
 * RandowEvent jump type. The class holds no state, and a registered Lua patch replaces either
 * method's body.
 */
using UnityEngine;

public class RandomEventJumper : BaseTaskJumper
{
    
    public RandomEventJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("RandomEventJumper", "RandomEventJumper") ) {
			object res = LuaInject.CallPatch("RandomEventJumper", "RandomEventJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("RandomEventJumper", "Jump") ) {
			object res = LuaInject.CallPatch("RandomEventJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.Instance.cityUI.CityComponentRandomEventOnClick();
    }
}
