/*
 * Holds references to the widgets of a soldier panel and has no logic of its own. Its public
 * fields are serialized by Unity, so they can be assigned in the inspector. MLPAnnotation labels
 * split them into introduction, labels, unlock and upgrade, unlock information and speed-up
 * groups.
 */
using UnityEngine;

public class SoldierCommonUI : MakeLuaPanel
{
    [MLPAnnotation("介绍", MLPAnnotation.AddTypeEnum.Above)]
    public UILabel titleLabel;
    public UILabel contentLabel;
    public UITable table;
    [MLPAnnotation("多个label", MLPAnnotation.AddTypeEnum.Above)]
    public UILabel[] labelArray;
    [MLPAnnotation("解锁 和 升级", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject unlockObject;
    public GameObject levelUPObject;
    [MLPAnnotation("解锁 信息", MLPAnnotation.AddTypeEnum.Above)]
    public UIGrid grid;
    public Transform save;
    public GameObject consumeItem;
    public UIButton upLockButton;
    public UILabel timeDownBeforeLabel;
    [MLPAnnotation("加速 信息", MLPAnnotation.AddTypeEnum.Above)]
    public UISlider slider;
    public UIButton upLevelButton;
    public UILabel YB_countLabel;
    public UILabel timeDowningLabel;
}
