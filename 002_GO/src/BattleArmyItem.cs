/*
 * Drives a group of ActorJumpRun actors as one unit. Setting Run pushes the run flag to every
 * entry in armys, and setting Soldier pushes that soldier's sprite name to every entry. Reset,
 * which Start calls, staggers the actors. Each setter and method first asks LuaInject for a patch
 * registered under the class and member name; if one exists, it hands the call over and skips the
 * C# body.
 */
using UnityEngine;

public class BattleArmyItem : MonoBehaviour {

	public ActorJumpRun[] armys;


	public bool armyBack;
	public int pos;

	public bool run = true;
	public bool Run {
		get {
			return run;
		}
		set {


			if (LuaInject.HasPatch("BattleArmyItem", "Run")) {
				LuaInject.CallPatch("BattleArmyItem", "Run", new object[] { this, value });
				return;
			}
			
			run = value;
			

			foreach (ActorJumpRun jumpRun in armys) {
				jumpRun.Run = run;
			}
		}
	}

	public SoldierId SoldierId {
		get {
			// Reads mSoldier directly, so Soldier must have been assigned before this is used.
			return mSoldier.Id;
		}
	}

	public Soldier Soldier {
		get {
			return mSoldier;
		}

		set {

			if (LuaInject.HasPatch("BattleArmyItem", "Soldier")) {
				LuaInject.CallPatch("BattleArmyItem", "Soldier", new object[] { this, value });
				return;
			}


			mSoldier = value;
			
			foreach (ActorJumpRun jumpRun in armys) {
				jumpRun.SpriteName = mSoldier.SpriteNameText;
			}
		}
	}

	public int Pos {
		get { return pos; }
		set { pos = value; }
	}

	public Soldier mSoldier;

	#region life cycle method

	public void Start () {

		if (LuaInject.HasPatch("BattleArmyItem", "Start")) {
			LuaInject.CallPatch("BattleArmyItem", "Start", new object[] { this });
			return;
		}


		Reset();
	}

	public void Reset() {

		if (LuaInject.HasPatch("BattleArmyItem", "Reset")) {
			LuaInject.CallPatch("BattleArmyItem", "Reset", new object[] { this });
			return;
		}
		


		armyBack = false;

		for (int i = 0; i < armys.Length; i++) {
			armys[i].Reset();
			// Alternates by index to put neighbours out of phase. For three actors, indices 0 and
			// 2 get factor 1 and Y offset 0, while index 1 gets -1 and ActorJumpRun.JUMP_Y_MAX.
			armys[i].OffsetFactor = i % 2 == 0 ? 1 : -1;
			armys[i].OffsetY = i % 2 == 0 ? 0 : ActorJumpRun.JUMP_Y_MAX;
		}
	}

	public void Update () {

		if (LuaInject.HasPatch("BattleArmyItem", "Update")) {
			LuaInject.CallPatch("BattleArmyItem", "Update", new object[] { this });
			return;
		}
	}
	#endregion

	public void ClearVFXs() {

		if (LuaInject.HasPatch("BattleArmyItem", "ClearVFXs")) {
			LuaInject.CallPatch("BattleArmyItem", "ClearVFXs", new object[] { this });
			return;
		}
	}
}
