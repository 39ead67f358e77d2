/*
 * Wraps the NGUI widgets of an army info panel. Two label texts are exposed as string properties,
 * and ShowDetail toggles a detail object. There is also a green/red arrow pair: ShowArrow makes
 * exactly one of them visible and HideAllArrow hides both. Each method defers to a LuaInject patch
 * when one is registered.
 */
using UnityEngine;

public class BattleFieldArmyInfo : MonoBehaviour {

	//-------- NGUI Widgets -------
	public GameObject arrowGreen;
	public GameObject arrowRed;
	public GameObject detail;

	public UILabel soldierLabel;
	public UILabel heroLabel;


	/// <summary>
	/// ShowDetail does not touch this flag, so DetailIsShow reports only what callers store here,
	/// not whether the detail object is active.
	/// </summary>
	public bool showDetail = false;
	

	#region accessors
	public string SoldierLabel {
		get { return soldierLabel.text; }
		set { soldierLabel.text = value; }
	}

	public string HeroLabel {
		get { return heroLabel.text; }
		set { heroLabel.text = value; }
	}

	public void ShowDetail(bool show) {
		
		if (LuaInject.HasPatch("BattleFieldArmyInfo", "ShowDetail")) {
			LuaInject.CallPatch("BattleFieldArmyInfo", "ShowDetail", new object[] { this, show });
			return;
		}
		
		detail.SetActive(show);
	}

	public bool DetailIsShow {
		get { return showDetail; }
		set { showDetail = value; }
	}

	/// <summary>
	/// true: arrow green!   false: arrow read!
	/// </summary>
	public void ShowArrow(bool green) {

		if (LuaInject.HasPatch("BattleFieldArmyInfo", "ShowArrow")) {
			LuaInject.CallPatch("BattleFieldArmyInfo", "ShowArrow", new object[] { this, green});
			return;
		}
		

		// Setting both arrows from the one flag keeps exactly one visible: true shows green and
		// hides red, false does the reverse.
		arrowGreen.SetActive(green);
		arrowRed.SetActive(!green);
	}

	public void HideAllArrow() {

		if (LuaInject.HasPatch("BattleFieldArmyInfo", "HideAllArrow")) {
			LuaInject.CallPatch("BattleFieldArmyInfo", "HideAllArrow", new object[] { this});
			return;
		}
		
		arrowGreen.SetActive(false);
		arrowRed.SetActive(false);
	}
	#endregion
}
