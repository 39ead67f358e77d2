/*
 * Holds widget references for the soldier school panel and has no behaviour of its own. Its public
 * fields are Unity-serialized and assigned in the inspector. MLPAnnotation labels group them into
 * left, right and bottom areas, plus equipment, skill, over and left-soldier modules.
 */
using System.Linq;
using UnityEngine;

public class SoldierSchoolUI : MakeLuaPanel
{
    public UIButton questionButton;
    public UIButton returnButton;

    [MLPAnnotation("左边", MLPAnnotation.AddTypeEnum.Append)]
    public UIScrollView scrollView;
    /// <summary>
    /// leftButtonObject and leftSave sit next to leftGrid, as equipNeedItemObject and equipSave sit
    /// next to equipGrid.
    /// </summary>
    public UIGrid leftGrid;
    public GameObject leftButtonObject;
    public Transform leftSave;

    [MLPAnnotation("右边", MLPAnnotation.AddTypeEnum.Above)]
    public UILabel currentTitleLabel;
    /// <summary>
    /// Soldiers and skills are held as two separate numbered fields each, not as arrays.
    /// </summary>
    public GameObject soldierObject1;
    public GameObject soldierObject2;
    public GameObject skillObject1;
    public GameObject skillObject2;

    [MLPAnnotation("下边", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject skillMessageObject;
    public GameObject equipMessagemakeObject;
    public GameObject commonObject;
    public GameObject overObject;

    [MLPAnnotation("装备模块", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject equipNeedItemObject;
    public Transform equipSave;
    public UIGrid equipGrid;

    [MLPAnnotation("技能模块", MLPAnnotation.AddTypeEnum.Above)]
    public UILabel skillNameLabel;
    public UILabel levelLable;
    public UILabel skillContentLabel;
    [MLPAnnotation("over", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject equipOver;
    public GameObject skillOver;
    [MLPAnnotation("leftSoldier", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject soldierObjeLeft;
}
