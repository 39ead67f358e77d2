/*
 * Holds the widget references for one equipment item and has no behaviour of its own.
 */
using UnityEngine;

public class SoldierEquipItemUI : MakeLuaPanel
{
    public Transform root;
    public UILabel nameLabel;
    public TweenPosition posTween;
    public UIButton button;
}
