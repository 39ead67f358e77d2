/// <summary>
/// Sends the player to army training for one target. The constructor keeps the target id. Jump
/// passes that id to MissonIn on the Lua ArmyTrainingUIPanel, then calls the main UI's train button
/// handler. A registered Lua patch for either method replaces its C# body.
/// </summary>
public class ArmyTrainJumper : BaseTaskJumper
{
    public int targetID;

    public ArmyTrainJumper( int pTargetID )
    { 
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("ArmyTrainJumper", "ArmyTrainJumper") ) {
			object res = LuaInject.CallPatch("ArmyTrainJumper", "ArmyTrainJumper", 
				new object[] { this, pTargetID });
			return;
		}
		#endregion
        targetID = pTargetID;
    }

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("ArmyTrainJumper", "Jump") ) {
			object res = LuaInject.CallPatch("ArmyTrainJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        LuaFramework.Util.CallMethod("ArmyTrainingUIPanel", "MissonIn", targetID);
        UISystem.Instance.mainUI.ButtonTrainCtrOnClick();
    }
}
