/*
 * Only exposes inspector-set references: two layout roots, an item root array, a normal and a grey
 * button, two labels, a scale tween and a button state component.
 */
using UnityEngine;

public class ActivityExchangeItemUI : MakeLuaPanel {
	public GameObject OneEOne;
	public GameObject TwoEOne;

	public GameObject[] rootItemArray;

	public UIButton exchangeButton;
	public UIButton garyExchangeButton;

	public UILabel timesLabel;
	public UILabel titleLabel;

	public TweenScale m_TScale;
	public UIButtonStateEx buttonState;

}
