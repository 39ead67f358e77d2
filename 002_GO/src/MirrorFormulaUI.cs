/*
 * Holds the formula entry references: root, title and content labels, button, unlock object and
 * button state.
 */
using UnityEngine;

public class MirrorFormulaUI : MakeLuaPanel
{
    public Transform root;
    public UILabel titleLabel;
    public UILabel contenLabel;
    public UIButton button;
    public GameObject unlockObject;
    public UIButtonStateEx buttonStateEx;
}
