/// <summary>
/// Picks the jumper for a task from its target type, target id and jump value. A Lua implementation
/// reported by LuaInTaskJumper.HasImplementsInLua takes priority over every C# jumper. Otherwise
/// the jump value, read as a JumpType, selects a class, and only the building, training-panel and
/// hero-detail jumpers receive the target id. A jump value with no matching case returns null, so
/// callers can get no jumper back.
/// </summary>
public class TaskJumperCreator
{
    public static BaseTaskJumper CreateTaskJumper(int pTargetType , int pTargetId , int pJump ) 
	{
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TaskJumperCreator", "CreateTaskJumper") ) {
			object res = LuaInject.CallPatch("TaskJumperCreator", "CreateTaskJumper", 
				new object[] { pTargetType, pTargetId, pJump });
			// A registered patch supplies the whole result. It must be a BaseTaskJumper or null,
			// or the cast throws.
			return (BaseTaskJumper)res;
		}
		#endregion
        BaseTaskJumper resultBaseTaskJumper = null;
        // Checked first so that Lua can take over any jump value, including values the switch
        // below also handles.
        if (LuaInTaskJumper.HasImplementsInLua(pTargetType, pTargetId, pJump))
        {
            resultBaseTaskJumper = new LuaInTaskJumper( pTargetType, pTargetId, pJump );
        }
        else
        {
            // pTargetType matters only to the Lua check above; the C# choice depends on pJump
            // alone.
            switch ((JumpType)pJump)
            {
                case JumpType.NoJumper:
                    resultBaseTaskJumper = new NoJumper();
                    break;
                case JumpType.BuildingJumper:
                    resultBaseTaskJumper = new BuildingJumper(pTargetId);
                    break;
                case JumpType.HeroList:
                    resultBaseTaskJumper = new HeroJumper();
                    break;
                case JumpType.TrainingPanel:
                    resultBaseTaskJumper = new ArmyTrainJumper(pTargetId);
                    break;
                case JumpType.Workshop:
                    resultBaseTaskJumper = new WorkshopJumper();
                    break;
                case JumpType.VassalPanel:
                    resultBaseTaskJumper = new VassalJumper();
                    break;
                case JumpType.CityDetail:
                    resultBaseTaskJumper = new CityDetailJumper();
                    break;
                case JumpType.Family:
                    resultBaseTaskJumper = new FamilyJumper();
                    break;
                case JumpType.Production:
                    resultBaseTaskJumper = new ProduceJumper();
                    break;
                case JumpType.AttackRobber:
                    resultBaseTaskJumper = new AttackRobberJumper();
                    break;
                case JumpType.InvadeMainUI:
                    resultBaseTaskJumper = new BattleJumper();
                    break;
                case JumpType.RandowEvent:
                    resultBaseTaskJumper = new RandomEventJumper();
                    break;
                case JumpType.HeroDetail:
                    resultBaseTaskJumper = new HeroDetailJumper(pTargetId);
                    break;

                default:
                    break;
            }
        }
        return resultBaseTaskJumper;
    }
}
