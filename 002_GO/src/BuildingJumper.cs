/*
 * Jumps to one city building. The constructor turns the task's target id into a Building through
 * GameSystem.Buildings. Jump looks up that building's item in the city UI and clicks it. If the
 * city UI has no such item, or the item holds no building, Jump shows the no_such_building text in
 * a dialog instead. A registered Lua patch replaces either method's body.
 */
using UnityEngine;

public class BuildingJumper : BaseTaskJumper
{
    public Building mBuilding;

    public BuildingJumper( int targetId ) {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("BuildingJumper", "BuildingJumper") ) {
			object res = LuaInject.CallPatch("BuildingJumper", "BuildingJumper", 
				new object[] { this, targetId });
			return;
		}
        #endregion
        mBuilding = GameSystem.Buildings[ (BuildingId)targetId ];
    }

    public override void Jump()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("BuildingJumper", "Jump") ) {
			object res = LuaInject.CallPatch("BuildingJumper", "Jump", 
				new object[] { this });
			return;
		}
        #endregion
        CityBuildingItem toJump = UISystem.Instance.cityUI.GetBuildingItemByID(mBuilding.Id);
        if (toJump != null)
        {
            if (toJump.Building != null)
            {
                toJump.ButtonBuildingOnClick();
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("no_such_building"));
            }
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("no_such_building"));
        }
    }
}
