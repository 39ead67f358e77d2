/*
 * Stores Inspector-serialized layout values and scene references for a realm panel derived from
 * MakeLuaPanel: three anchor positions, normal and selected scales, a timer, entry triggers,
 * home-button arrays, and broadcast and statistic labels. It declares no methods, so these fields
 * only hold data.
 */
using UnityEngine;

public class RealmUI : MakeLuaPanel
{
    public Vector3 leftPos = new Vector3(-54, -5, 0);
    public Vector3 middlePos = new Vector3(-31, 32, 0);
    public Vector3 rightPos = new Vector3(0, -5, 0);

    public Vector3 scaleNormal = Vector3.one;
    /// <summary>
    /// Scales by 1.3 on every axis, so a selected item is drawn 30% larger than scaleNormal's 1.
    /// </summary>
    public Vector3 scaleSelected = new Vector3(1.3f, 1.3f, 1.3f);
    public UISprite sliderSprite;

    /// <summary>
    /// Vector3.left is (-1, 0, 0); Unity replaces these initializers with any values saved on the
    /// component.
    /// </summary>
    public Vector3 tmpPos = Vector3.left;
    
    public UIEventTrigger buttonMailTrigger;
    public UIEventTrigger buttonGlobalMapTrigger;
    public UIEventTrigger buttonInvadeTrigger;
    public UIEventTrigger buttonArenaTrigger;
    public UIEventTrigger buttonTechnicTrigger;
    public UIEventTrigger buttonStreetTrigger;
    public UIEventTrigger buttonCityTrigger;

    public float timer = 90;
    public int lastPageIndex;


    public UIButtonStateEx[] homeButtonStateEx;
    public GameObject[] homeButtonsChoosed;
    public TweenPosition[] homeButtonPosTween;
    
    /// <summary>
    /// Space(5) inserts a 5-pixel gap and Header adds a BroadCast title above broadcastBar in the
    /// Inspector.
    /// </summary>
    [Space(5)]
    [Header("BroadCast")]
    public GameObject broadcastBar;
    public UILabel broadcastLabel;
    public UILabel princeLabel;
    public UILabel mainCityLabel;
    public UILabel heroNumLabel;
    public UILabel bigCityNumLabel;
    public UILabel militaryLabel;
    public UILabel prosperityLabel;

    public UIEventTrigger realmTaskTrigger;
    public GameObject groupArenaNoticeObject;
    public UITexture realmTaskIcon;
}
