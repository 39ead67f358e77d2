/*
 * Only holds inspector-set references: a hero texture with a position tween, a title fade tween, a
 * prompt label, a scroll view, a grid, a save transform, a close button and a prefab.
 */
using UnityEngine;

public class ActivityNoviceRechargeUI : MakeLuaPanel {
	public TweenPosition heroPositionTween;
	public UITexture heroTexture;
	public TweenAlpha titleAlphaTween;
	public UILabel promptLabel;
	public UIScrollView scrlollView;
	public UIGrid grid;
	public Transform save;
	public UIButton closeButton;
	public GameObject prefab;
}
