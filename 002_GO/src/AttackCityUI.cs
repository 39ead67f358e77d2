/*
 * Gathers the scene references of the siege screen as public fields of one page class, from troop
 * pick lists and sent-army tables to owner labels and battlefield effects. The class has no
 * methods of its own. Other code reads these fields, and script code may replace any of them
 * through the matching AttackCityUIWrap setter, so a field can point somewhere new after the page
 * is set up.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// name: 攻城界面
/// </summary>
public class AttackCityUI : BaseUIPage
{
    #region 预选部队

    public UIGrid preAttackerList;

    public UIGrid preDefencerList;

    public GameObject sendArmyMsg;

    public GameObject progresArmyMsg;

    public UILabel attackProgresArmyLabel;

    public UILabel defenceProgresArmyLabel;

    public GameObject progressChangeTag;

    public UIButtonStateEx progressChange;

    public UIButtonStateEx armyChange;

    public SwitchLegionItem attackCitySwitchLegion;

    public PreAttackCityDetailContent preAttackCityDetailContent;

    public UILabel preAttackCityFightCountLabel;

    //当前选择进攻队伍
    public UIWrapContent attackProgressWrapcontent;

    //可选进攻部队
    public UIWrapContent preAttackerWrapcontent;

    //可选防守部队
    public UIWrapContent preDefencerWrapcontent;

    //可选进攻部队
    public UIScrollView preAttackerScrollView;

    //可选防守部队
    public UIScrollView preDefencerScrollView;

    //当前选择进攻队伍
    public UIScrollView attackProgressScrollView;

    public GameObject armyPageTroopsBar;

    public GameObject armyPageSendTroopsBar;

    // 总战力
    public UILabel totalFightForceLabel;

    //已派出部队容器
    public UITable preSendArmyList;

    /// <summary>
    /// Stored as a Transform, not a GameObject, so script code must pass the transform component
    /// itself when it replaces this reference.
    /// </summary>
    public Transform recycle;

    public UILabel attSendTroopCountLabel;

    public UILabel defSendTroopCountLabel;

    public UILabel attackTroopCountLabel;

    public SpeedUpDialog speedUpDialog;

    public GameObject sendPromptLabel;

    public GameObject buttonAdjustPosChoice;

    /// <summary>
    /// Held as an array and replaced as a whole from script; single entries have no setter of their
    /// own.
    /// </summary>
    public UILabel[] buttonAdjustLabel;

    public GameObject recallArmyPage;

    public UIGrid recallArmyList;

    public GameObject recallArmyPageBar;
    #endregion
    
    public GameObject rankBarInfo;
    
    public UITable detailArmysTable;

    public HeadIconForScaleItem ownerIconItem;

    public UILabel ownerNameLabel;

    public UILabel familyLabel;

    public UILabel fightingForceLabel;

    public UILabel towerValueLabel;

    public UILabel wallValueLabel;

    public UIScrollView clouds;

    public UILabel battleFieldPrompt;

    public GameObject battleField;

    // 战场实体容器
    public GameObject armyContainer;

    /// <summary>
    /// Both effect fields are ParticleSystem components rather than GameObjects, and each is set on
    /// its own.
    /// </summary>
    public ParticleSystem warMaskSmoke;

    public ParticleSystem warThrows;
}
