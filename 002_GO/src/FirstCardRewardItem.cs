/*
 * Only exposes two inspector-set reward slot objects and holds no logic.
 */
using UnityEngine;

public class FirstCardRewardItem : MakeLuaPanel {
	public GameObject reward1;
	public GameObject reward2;
}
