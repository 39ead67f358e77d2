/*
 * Lets the player pick one of their own siege armies to fight a chosen enemy army ahead of the
 * siege, then plays that fight and reports the winner. ShowMyAttackCityArmy takes army items from
 * elsewhere and copies their values into this panel's own pooled items. Those pooled items come
 * from mRecycledItemList or are created from the prefab loaded by Init. SetCurrentSelectedItem
 * keeps at most one item pressed, and ButtonConfirmOnClick sends that choice to the server. The
 * reply is reshaped and played by the battle field, then a second request records the winner; on
 * success the panel closes and the city summary is reloaded.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using SimpleJson;

public class PreAttackCityDetailContent : MonoBehaviour
{
    public UIGrid grid;
    public UIScrollView scrollView;
    public Transform recycle;
    /// <summary>
    /// Used items are parented under grid and shown, while recycled ones are parked under recycle
    /// for reuse. Both lists grow and shrink from their ends.
    /// </summary>
    public List<AttackCityArmyItem> mUsedItemList = new List<AttackCityArmyItem>();
    public List<AttackCityArmyItem> mRecycledItemList = new List<AttackCityArmyItem>();

    /// <summary>
    /// The list passed in by ShowMyAttackCityArmy; its items are only read for their values and are
    /// not shown by this panel.
    /// </summary>
    public List<AttackCityArmyItem> mCachedOriginItemList;

    public GameObject attackCityArmyItemPrefab;

    /// <summary>
    /// The player's chosen army, or null when nothing is pressed.
    /// </summary>
    public AttackCityArmyItem mMySelectedArmyItem;
    /// <summary>
    /// The enemy army this pre-fight targets; its troop id, uid and name go into the request.
    /// </summary>
    public AttackCityArmyItem mAttackedArmyItem;

    public void ShowMyAttackCityArmy(List<AttackCityArmyItem> myArmyItemList, AttackCityArmyItem attackedArmyItem)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "ShowMyAttackCityArmy")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "ShowMyAttackCityArmy", new object[] { this,myArmyItemList,attackedArmyItem }); return; } gameObject.SetActive(true);
        // The selection is cleared on each open, matching RefreshItems, which unpresses every row.
        mMySelectedArmyItem = null;
        mAttackedArmyItem = attackedArmyItem;
        mCachedOriginItemList = myArmyItemList;
        RefreshItems(mCachedOriginItemList);
    }

    public void Init()
    {
		// Must run before AddNewItem has to create a row, since new rows are built from this
		// prefab.
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "Init")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "Init", new object[] { this }); return; } attackCityArmyItemPrefab = Resources.Load("Prefab/AttackCityArmyItem") as GameObject;
    }

    public void SetCurrentSelectedItem(AttackCityArmyItem whichItem)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "SetCurrentSelectedItem")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "SetCurrentSelectedItem", new object[] { this,whichItem }); return; } if (whichItem != null)
        {
            // Clicking an unpressed item selects it only if CanSelect allows, then unpresses every
            // other used item. Clicking the item that is already pressed clears the selection.
            if (!whichItem.selectButton.Press)
            {
                if (CanSelect(whichItem))
                {
                    whichItem.selectButton.Press = true;
                    mMySelectedArmyItem = whichItem;
                    for (int i = 0; i < mUsedItemList.Count; i++)
                    {
                        if (mUsedItemList[i] != whichItem)
                        {
                            mUsedItemList[i].selectButton.Press = false;
                        }
                    }
                }
            }
            else
            {
                whichItem.selectButton.Press = false;
                mMySelectedArmyItem = null;
            }
        }
    }

    public bool CanSelect(AttackCityArmyItem whichItem)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "CanSelect")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "CanSelect", new object[] { this,whichItem }); return System.Convert.ToBoolean(v); } if (whichItem != null && whichItem.CheckArrived() && whichItem.PeerUid == Player.UID)
        {
            return true;
        }
        return false;
    }

    public void ButtonConfirmOnClick()
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "ButtonConfirmOnClick")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "ButtonConfirmOnClick", new object[] { this }); return; } SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Without a remaining pre-fight count, a dialog shows instead. With a count but no
        // selection, nothing is sent.
        if (Player.HasPreAttackCityFightCount)
        {
            if (mMySelectedArmyItem != null)
                GONetworkManager.AttackCityPreFight(mMySelectedArmyItem.TroopId, mAttackedArmyItem.TroopId, mAttackedArmyItem.PeerUid,mAttackedArmyItem.PlayerName, AttackCityPreFightCallback);
        }
        else
        {
            UISystem.ShowDialog(LocalizationTool.GetText("no_pre_fight_count"),null, ConfirmStyle.NoButton,XiaoChanStyle.naughty);
        }
    }

    public void AttackCityPreFightCallback(JsonObject data,JsonObject msg)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "AttackCityPreFightCallback")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "AttackCityPreFightCallback", new object[] { this,data,msg }); return; } int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("AttackCityPreFightCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            JsonObject battleInfo = data["battleInfo"] as JsonObject;
            JsonObject rewardInfo = data["reward"] as JsonObject;
            // The reply code is copied into battleInfo, which is the object FightCallback
            // receives.
            battleInfo["code"] = code;

            // The remaining pre-fight count is taken from the server's nSiegePK.
            Player.PreAttackCityFightCount = System.Convert.ToInt32(data["nSiegePK"]);
            // Rewards arrive as three parallel arrays and are zipped by index. For example, type
            // [1,2], id [10,20] and num [3,4] become {type 1, rid 10, num 3} and {type 2, rid 20,
            // num 4}, stored as battleInfo's ress.
            JsonArray rewardList = new JsonArray();
            JsonArray typeList = rewardInfo["type"] as JsonArray;
            JsonArray idList = rewardInfo["id"] as JsonArray;
            JsonArray numList = rewardInfo["num"] as JsonArray;
            for (int i = 0; i < typeList.Count; i++)
            {
	            JsonObject armyResult = new JsonObject();
                armyResult["type"] = typeList[i];
                armyResult["rid"] = idList[i];
                armyResult["num"] = numList[i];
                rewardList.Add(armyResult);
            }
            battleInfo["ress"] = rewardList;

            UISystem.Instance.attackCityUI.ShowPKLog = true;
            BattleManager.SetLeftRightArmys(true);
            BattleManager.BattleType = BattleType.PreAttackCity;
            // The battle is loaded from battleInfo before the battle screen opens, and the winner
            // is reported afterwards.
            BattleField.Instance.FightCallback(battleInfo);
            UISystem.Instance.mainUI.EnterBattleField(BattleType.AttackCity, 1);
            int winTroopId = System.Convert.ToInt32(data["wintroopid"]);
            int killHp = 10;    // 随便设置一个血量就可以,服务器中没有修改过
            GONetworkManager.UpdatePreFightWinnerForce(winTroopId, killHp,UpdatePreFightWinnerForceCallback);
        }
        else
        {
            // On a failed pre-fight, the panel closes and the armies page comes back; the stored
            // fight count is left unchanged.
            this.gameObject.SetActive(false);
            UISystem.Instance.attackCityUI.ShowArmysPage();
        }
    }
    /// <summary>
    /// 预攻击结束后 更新杀死兵团
    /// </summary>
    /// <param name="data"></param>
    public void UpdatePreFightWinnerForceCallback(JsonObject data)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "UpdatePreFightWinnerForceCallback")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "UpdatePreFightWinnerForceCallback", new object[] { this,data }); return; } int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("UpdatePreFightWinnerForceCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            this.gameObject.SetActive(false);
            UISystem.Instance.attackCityUI.ShowArmysPage();
            // The city summary is reloaded only when the player has a family.
            if (Player.Family != null)
            {
                GONetworkManager.GetCitySummary(UISystem.Instance.attackCityUI.ChosenCityNo, WorldMapModel.IsMyRealmCity(UISystem.Instance.attackCityUI.ChosenCityNo), CitySummary.GetCitySummeryFinish);
            }
        }
    }

    public void ButtonCancelOnClick()
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "ButtonCancelOnClick")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "ButtonCancelOnClick", new object[] { this }); return; } SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        ButtonCloseOnClick();
    }

    public void ButtonCloseOnClick()
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "ButtonCloseOnClick")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "ButtonCloseOnClick", new object[] { this }); return; } gameObject.SetActive(false);
    }

    public void AddNewItem()
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "AddNewItem")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "AddNewItem", new object[] { this }); return; } if (mRecycledItemList.Count > 0)
        {
            AttackCityArmyItem attackCityArmyItem = mRecycledItemList[mRecycledItemList.Count - 1];
            attackCityArmyItem.transform.parent = grid.transform;
            mRecycledItemList.RemoveAt(mRecycledItemList.Count - 1);
            mUsedItemList.Add(attackCityArmyItem);
        }
        else
        {
            GameObject newItem = NGUITools.AddChild(grid.gameObject, attackCityArmyItemPrefab);
            AttackCityArmyItem item = newItem.GetComponent<AttackCityArmyItem>();
            mUsedItemList.Add(item);
            item.Event_HeadIconOnClick = UISystem.Instance.attackCityUI.ACArmyItemHeadIconOnClick;
        }
    }

    public void RecycleUnusedItem()
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "RecycleUnusedItem")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "RecycleUnusedItem", new object[] { this }); return; } if (mUsedItemList.Count > 0)
        {
            AttackCityArmyItem attackCityArmyItem = mUsedItemList[mUsedItemList.Count - 1];
            attackCityArmyItem.transform.parent = recycle;
            mRecycledItemList.Add(attackCityArmyItem);
            mUsedItemList.RemoveAt(mUsedItemList.Count - 1);
        }
    }

    public void RefreshItems(List<AttackCityArmyItem> originItemList)
    {
		if (LuaInject.HasPatch("PreAttackCityDetailContent", "RefreshItems")) { object v = LuaInject.CallPatch("PreAttackCityDetailContent", "RefreshItems", new object[] { this,originItemList }); return; } if (originItemList == null)
        {
            return;
        }
        // count is the gap between the wanted and current rows. For example, 5 armies with 3 used
        // rows adds 2, while 2 armies with 3 used rows recycles 1, so afterwards
        // mUsedItemList.Count equals the source list's count.
        int count = originItemList.Count - mUsedItemList.Count;
        if (count > 0)
        {
            for (int i = 0; i < count; i++)
            {
                AddNewItem();
            }
        }
        else
        {
            for (int i = 0; i < -count; i++)
            {
                RecycleUnusedItem();
            }
        }

        for (int i = 0; i < originItemList.Count; i++)
        {
            // Each row is scaled to 0.8, filled from the matching source item and unpressed.
            mUsedItemList[i].transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            mUsedItemList[i].SetMyArmyInfoContent(originItemList[i].Order, originItemList[i].ServerId, originItemList[i].PeerUid,originItemList[i].TroopId, originItemList[i].PlayerName, originItemList[i].IconId, originItemList[i].FightForce, originItemList[i].ArriveTimeStamp, originItemList[i].FamilyName,originItemList[i].IsAttackArmy);
            mUsedItemList[i].selectButton.Press = false;
        }
        // The grid and scroll view are laid out again after the row count changes.
        grid.Reposition();
        scrollView.ResetPosition();
    }
}
