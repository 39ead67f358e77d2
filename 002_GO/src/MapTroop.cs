/*
 * Shows one marching troop on the state map: an animated leader hero, a player name label and a
 * march tip panel that can be toggled. MapTroopManager creates it, assigns troopModel and
 * troopIndex, and then calls Init, RefreshTroopFlip and RefreshMarchProgress. Start builds the tip
 * text from troopModel, so the model must be set before the first frame. Its position comes from
 * the model's time-axis values, placing the troop along the road cell it is crossing. Clicks are
 * routed through the manager, which decides which tip is open.
 */
using System;
using UnityEngine;

public class MapTroop : MonoBehaviour
{
    /// <summary>
    /// Length of one road cell in local map units. RefreshMarchProgress moves the troop across half
    /// of it on each side of the cell centre.
    /// </summary>
    public const int Road_Cell_Length = 68;

    public GameObject tips;
    public UILabel tipsLabel;
    public UILabel marchTimeLabel;
    public UILabel arriveTimeLabel;

    public HeroPKActor actorAnim;
    public UILabel playerName;
    [HideInInspector]
    public MapTroopModel troopModel;

    [HideInInspector]
    public MapTroopSummary mapTroopSummary;

    /// <summary>
    /// Position of this troop's model in MapTroopManager.visibleMapTroopModels. ItemOnClick passes
    /// it back so the manager can find this troop.
    /// </summary>
    [HideInInspector]
    public int troopIndex;
    public string troopId;

    // Use this for initialization
    public void Start()
    {
        if (LuaInject.HasPatch("MapTroop", "Start"))
        {
            object result = LuaInject.CallPatch("MapTroop", "Start", this);
            return;
        }
        SetMarchTips();
    }

    // Update is called once per frame
    public void Update()
    {
        if (LuaInject.HasPatch("MapTroop", "Update"))
        {
            object result = LuaInject.CallPatch("MapTroop", "Update", this);
            return;
        }

    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(int sortingOrder)
    {
        if (LuaInject.HasPatch("MapTroop", "Init"))
        {
            object result = LuaInject.CallPatch("MapTroop", "Init", this, sortingOrder);
            return;
        }
        actorAnim.Init(troopModel.leaderHeroId);
        actorAnim.PlayHeroAnim(ActorAnim.anim_name_run, true);
        // sortingOrder is the creation index, so each troop gets its own render order of 10 plus
        // that index, following the manager's arrival-time ordering.
        actorAnim.RenderSortingOrder = 10 + sortingOrder;
        PlayAnim(ActorAnim.anim_name_run);
        playerName.text = string.Format("[/b]{0}[-]", troopModel.playerName);
        if (troopModel.isMyFamilyTroop)
        {
            // Troops of the player's own family get a different name colour from all others. The
            // outline colour is the same in both cases.
            playerName.color = new Color32(74, 183, 216, 255);
            playerName.effectColor = new Color32(15, 39, 46, 255);
        }
        else
        {
            playerName.color = new Color32(255, 246, 208, 255);
            playerName.effectColor = new Color32(15, 39, 46, 255);
        }
        // The tip starts hidden and is opened only through MapTroopManager.ShowTip.
        ShowTip(false);
    }

    /// <summary>
    /// 设置行军文字提示
    /// </summary>
    public void SetMarchTips()
    {
        if (LuaInject.HasPatch("MapTroop", "SetMarchTips"))
        {
            object result = LuaInject.CallPatch("MapTroop", "SetMarchTips", this);
            return;
        }
        // A random tip template is chosen, and its format placeholder receives the target city
        // name. The name is wrapped in red for attack troops and blue otherwise, using NGUI colour
        // markup.
        string tips = TextManager.GetText(string.Format("map_troop_tips_{0}", BeltaVel.Tool.RandomTool.IntRange(1, 3)));
        string cityName = TextManager.GetText(string.Format("city_name_{0}", troopModel.toCityId));
        tips = string.Format(tips, troopModel.isAttackTroop ? string.Format("[ff0000]{0}[-]", cityName) : string.Format("[0000ff]{0}[-]", cityName));
        tipsLabel.text = string.Format("[584c24]{0}[-]", tips);
    }

    /// <summary>
    /// 刷新行军进度
    /// </summary>
    public void RefreshMarchProgress()
    {
        if (LuaInject.HasPatch("MapTroop", "RefreshMarchProgress"))
        {
            object result = LuaInject.CallPatch("MapTroop", "RefreshMarchProgress", this);
            return;
        }
        marchTimeLabel.text = string.Format("{0}:  {1}", TextManager.GetText("army_march_time"), CommonTools.TimeToFormat2(troopModel.marchLeftTime, false, true, true));
        arriveTimeLabel.text = string.Format("{0}:  {1}", TextManager.GetText("army_arrive_time"), CommonTools.TimeToFormat(troopModel.arriveTime, true, true, true, true, false));
        // currentTimeAxisPosMS must be refreshed before the interpolation below reads it.
        troopModel.RefreshCurrentTimeAxisPos();
        // Runs only when the model has a current cell with a nonzero pass time. Example: pass time
        // 1000 and a cell axis position 300 ahead of the current position give curPassTimeMS 700
        // and progress 0.7, so marchDir2 is used. The troop then sits at pos - dir*34 + dir*47.6 =
        // pos + dir*13.6. Progress moves the troop from half a cell before the centre to half a
        // cell after it, switching direction at the centre.
        if (troopModel.mapCellPassTime > 0 && troopModel.mapCell != null)
        {
            //剩余时间
            float curPassTimeMS = (float)troopModel.mapCellPassTime - (troopModel.mapCellTimeAxisPosMS - troopModel.currentTimeAxisPosMS);
            //剩余时间比例
            float progress = curPassTimeMS / troopModel.mapCellPassTime;
            //移动方向
            Vector3 marchDir = progress < 0.5f ? troopModel.marchDir1 : troopModel.marchDir2;
            //计算出屏幕坐标
            transform.localPosition = troopModel.mapCell.pos - marchDir * Road_Cell_Length / 2
                + marchDir * Road_Cell_Length * curPassTimeMS / (float)troopModel.mapCellPassTime;
        }
    }

    /// <summary>
    /// 设置Troop位置，例如在NearTarget格子上播放出战动画
    /// </summary>
    /// <param name="mapCell"></param>
    public void SetPos(MapNode mapCell)
    {
        if (LuaInject.HasPatch("MapTroop", "SetPos"))
        {
            object result = LuaInject.CallPatch("MapTroop", "SetPos", this, mapCell);
            return;
        }
        // Snaps straight to the cell centre with no time interpolation. The manager uses this to
        // park an own troop on its near-target cell.
        transform.localPosition = mapCell.pos;
    }

    public void RefreshTroopFlip(bool needFlip)
    {
        if (LuaInject.HasPatch("MapTroop", "RefreshTroopFlip"))
        {
            object result = LuaInject.CallPatch("MapTroop", "RefreshTroopFlip", this, needFlip);
            return;
        }
        // The manager passes marchDir1.x < 0, so troops heading left are mirrored.
        actorAnim.FlipX = needFlip;
    }

    public void PlayAnim(string animName)
    {
        if (LuaInject.HasPatch("MapTroop", "PlayAnim"))
        {
            object result = LuaInject.CallPatch("MapTroop", "PlayAnim", this, animName);
            return;
        }
        actorAnim.PlayHeroAnim(animName, true);
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("MapTroop", "ItemOnClick"))
        {
            object result = LuaInject.CallPatch("MapTroop", "ItemOnClick", this);
            return;
        }
        // The click is delegated by index so the manager can close whichever other tip is open.
        MapTroopManager.Instance.ShowTip(troopIndex);
    }

    public void ShowTip(bool show)
    {
        if (LuaInject.HasPatch("MapTroop", "ShowTip"))
        {
            object result = LuaInject.CallPatch("MapTroop", "ShowTip", this, show);
            return;
        }
        tips.SetActive(show);
    }

    public bool IsShow()
    {
        if (LuaInject.HasPatch("MapTroop", "IsShow"))
        {
            object result = LuaInject.CallPatch("MapTroop", "IsShow", this);
            return Convert.ToBoolean(result);
        }
        // Tip visibility is read from the GameObject's own active flag. The manager uses it to
        // toggle the tip.
        return tips.activeSelf;
    }
}
