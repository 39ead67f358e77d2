/*
 * List entry that summarises one of the player's troops: its route, attack or defence icon, and
 * remaining march time. troopModel must be assigned before Start, which fills every label.
 * ItemOnClick moves the state map to the troop or to its target city, depending on where the troop
 * is and whether it has arrived.
 */
using UnityEngine;

/// <summary>
/// 军队列表项
/// </summary>
public class MapTroopSummary : MonoBehaviour
{
    /// <summary>
    /// 行军路线
    /// </summary>
    public UILabel pathLabel;
    /// <summary>
    /// 剩余行军时间
    /// </summary>
    public UILabel marchTimeLabel;
    /// <summary>
    /// 攻打或防御图表
    /// </summary>
    public UISprite troopIcon;

    [HideInInspector]
    public MapTroopModel troopModel;

    // Use this for initialization
    public void Start()
    {
        if (LuaInject.HasPatch("MapTroopSummary", "Start"))
        {
            object result = LuaInject.CallPatch("MapTroopSummary", "Start", this);
            return;
        }
        string start = TextManager.GetText(string.Format("city_name_{0}", Player.Family.GetMyFamilyCityId()));
        string end = TextManager.GetText(string.Format("city_name_{0}", troopModel.toCityId));
        // The route reads as own family city, then target city, with the gate name in brackets,
        // for example "A→B(gate)".
        pathLabel.text = string.Format("{0}→{1}({2})", start, end, TextManager.GetText(string.Format("gate_{0}", troopModel.gateId)));
        // Attack troops use icon 3 and others icon 4, producing the sprite names siege_icon03 and
        // siege_icon04.
        int icon = troopModel.isAttackTroop ? 3 : 4;
        troopIcon.spriteName = string.Format("siege_icon0{0}", icon);

        RefreshMarchTime();
    }

    // Update is called once per frame
    public void Update()
    {
        if (LuaInject.HasPatch("MapTroopSummary", "Update"))
        {
            object result = LuaInject.CallPatch("MapTroopSummary", "Update", this);
            return;
        }

    }

    public void RefreshMarchTime()
    {
        if (LuaInject.HasPatch("MapTroopSummary", "RefreshMarchTime"))
        {
            object result = LuaInject.CallPatch("MapTroopSummary", "RefreshMarchTime", this);
            return;
        }
        // An arrived troop shows the arrived text followed by its gate name instead of a
        // countdown.
        if (troopModel.arrived)
        {
            marchTimeLabel.text = string.Format("{0}{1}", TextManager.GetText("arrived"), TextManager.GetText(string.Format("gate_{0}", troopModel.gateId)));
        }
        else
        {
            marchTimeLabel.text = CommonTools.TimeToFormat2(troopModel.marchLeftTime, false, true, true);
        }
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("MapTroopSummary", "ItemOnClick"))
        {
            object result = LuaInject.CallPatch("MapTroopSummary", "ItemOnClick", this);
            return;
        }
        // Troop in this state. If the attack city UI is visible and the troop's state id is
        // nonzero, the map first jumps to it. Centring then still runs, on the troop's current
        // cell while marching, or on the declared-war or defence city after arrival.
        if (troopModel.inThisState)
        {
            if (UISystem.Instance.attackCityUI != null && UISystem.Instance.attackCityUI.IsVisible)
            {
                int stateId = troopModel.GetTroopCurrentStateId();
                if (stateId != 0)
                {
                    StateMapUI.Instance.GoToOtherStateTroop(stateId, troopModel.troopId);
                }
            }
            if (!troopModel.arrived)
            {
                //回去当前城门格子
                StateMapUI.Instance.StateMapPage.CenterMap(troopModel.mapCell);
            }
            else
            {
                if (troopModel.isToDeclareCity)
                {
                    StateMapUI.Instance.StateMapPage.CenterMap(Player.Family.DeclareWarCityId.ToString(), true);
                }
                else
                {
                    StateMapUI.Instance.StateMapPage.CenterMap(Player.Family.DefenseCityId.ToString(), true);
                }
            }
        }
        else
        {
            // A state id of 0 is treated as no known state for the troop, so the view falls back
            // to the declared-war or defence city.
            int stateId = troopModel.GetTroopCurrentStateId();
            if (stateId != 0)
            {
                StateMapUI.Instance.GoToOtherStateTroop(stateId, troopModel.troopId);
            }
            else
            {
                if (troopModel.isToDeclareCity)
                {
                    StateMapUI.Instance.GoToOtherStateCity(Player.Family.DeclareWarCityId);
                }
                else
                {
                    StateMapUI.Instance.GoToOtherStateCity(Player.Family.DefenseCityId);
                }
            }
        }
    }
}
