/*
 * Holds the mirror main menu references: oldManSpeak, level and naiJiuDu labels, plus curing and
 * compose buttons.
 */
using UnityEngine;

public class MirrorMainMenuUI : MakeLuaPanel
{
    public UILabel oldManSpeakLabel;
    public UILabel levelLabel;
    public UILabel naiJiuDuLabel;
    public UIButton curingButton;
    public UIButton comPoseButton;
}
