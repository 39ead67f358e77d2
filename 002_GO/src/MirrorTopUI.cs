/*
 * Holds the mirror top bar references: title label, return button and question button.
 */
using UnityEngine;

public class MirrorTopUI : MakeLuaPanel
{
    public UILabel mirrorTitleLabel;
    public UIButton returnButton;
    public UIButton questionButton;
}
