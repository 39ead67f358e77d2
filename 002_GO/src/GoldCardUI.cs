/*
 * Only exposes inspector-set references: a buy button, two reward grids, an item prefab and a
 * label object.
 */
using UnityEngine;

public class GoldCardUI : MakeLuaPanel {
	public UIButton buyButton;
	public UIGrid every_get_Grid;
	public UIGrid first_get_Grid;
	public GameObject prefab;
	public GameObject topLabelObj;
}
