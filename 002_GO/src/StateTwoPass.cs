/*
 * One leg inside stateId from passId1 to passId2; parent points to the leg it grew from, so
 * GridMapModel.FindPassState can rebuild whole chains.
 */
using UnityEngine;

public class StateTwoPass
{
	public int stateId;
	public int passId1;
	public int passId2;
	public StateTwoPass parent;

	public StateTwoPass (int stateId, int passId1, int passId2)
	{
		if(LuaInject.HasPatch("StateTwoPass",
								 "StateTwoPass")){
								LuaInject.CallPatch (	"StateTwoPass",
								 	"StateTwoPass",
									this,
									stateId,
									passId1,
									passId2);
								return;}
		this.stateId = stateId;
		this.passId1 = passId1;
		this.passId2 = passId2;
	}

}
