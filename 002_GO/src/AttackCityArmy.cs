/*
 * Shows an attacking army unit. Setting SoldierId builds a Soldier at level soldierElv for the
 * attached BattleArmyItem and then picks a random leader, and Start makes the same pick. Each
 * method defers to a LuaInject patch when one exists.
 */
using UnityEngine;

public class AttackCityArmy : MonoBehaviour {
	public GameObject[] leaders;
	public BattleArmyItem battleArmyItem;

	public int soldierElv;

	public SoldierId SoldierId{
		get{
			return battleArmyItem.SoldierId;
		}
		set{
            if (LuaInject.HasPatch("AttackCityArmy", "SoldierId")) {
                object ret = LuaInject.CallPatch("AttackCityArmy", "SoldierId", this, value);
                return;
            }

			// soldierElv is read at this moment, so set the level before the id.
			Soldier soldier = new Soldier(value,true,soldierElv);
			if(battleArmyItem != null){
				battleArmyItem.Soldier = soldier;
			}

			RandomLeader();
		}
	}

	public void SetLeader(ACArmyLeader armyLeader){
        if (LuaInject.HasPatch("AttackCityArmy", "SetLeader")) {
            object ret = LuaInject.CallPatch("AttackCityArmy", "SetLeader", this, armyLeader);
            return;
        }

		// Hides the first four leader objects, then shows the one at the enum's index; leaders
		// must hold at least four entries.
		for(int i = 0; i < 4; i++){
			leaders[i].SetActive(false);
		}
		leaders[(int)armyLeader].SetActive(true);
	}

	public void RandomLeader(){
        if (LuaInject.HasPatch("AttackCityArmy", "RandomLeader")) {
            object ret = LuaInject.CallPatch("AttackCityArmy", "RandomLeader", this);
            return;
        }

		ACArmyLeader armyLeader = (ACArmyLeader)BeltaVel.Tool.RandomTool.IntRange(0, 3);
		SetLeader(armyLeader);
	}

	public void Start(){
        if (LuaInject.HasPatch("AttackCityArmy", "Start")) {
            object ret = LuaInject.CallPatch("AttackCityArmy", "Start", this);
            return;
        }

		RandomLeader();
	}
}
