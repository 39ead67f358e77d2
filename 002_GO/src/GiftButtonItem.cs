/*
 * Holds references for a gift tab button's clickable and unclickable looks, its labels and its red
 * dot.
 */
using UnityEngine;

public class GiftButtonItem : MakeLuaPanel {

    public GameObject click;
    public GameObject noClick;
    public GameObject redPoint;
    public UIEventTrigger giftButton;
    public UILabel clickButtonName;
    public UILabel noClickButtonName;
}
