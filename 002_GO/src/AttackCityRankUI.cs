/*
 * Shows a city's siege kill ranking in a recycled scrolling list, along with the last winner and
 * the local player's own row. ShowPage pools the list rows and hooks the wrap content once, then
 * requests ranking data for a city. AcRankDataFinish parses and sorts the entries by rank and
 * sizes the pool. As the list scrolls, UIWrapContent calls InitAttackCityRankItem to fill each
 * visible row from attackCityRankDatas. The list uses indices from -(count-1) up to 0, so data
 * entry k sits at index -k, and SetRankScrollView resizes the list panel depending on whether the
 * self row is shown.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;

public class AttackCityRankUI : MonoBehaviour
{
    
#region Field

    public GameObject playerMsg;
    public GameObject attWin;
    public GameObject defWin;
    public UILabel lastPointLabel;
	public UILabel lastNameLabel;
    public HeadIconForScaleItem lastHeadSprite;
    public int lastPlayerId;
    public int cityID;
    /// <summary>
    /// Pool of rows: recycled ones sit under recycle and used ones under wrapContentObj.
    /// PrefabHelper moves items between these two lists.
    /// </summary>
    public List<AttackCityRankItem> attackCityRankRecycleItemList = new List<AttackCityRankItem>();
    public List<AttackCityRankItem> attackCityRankUsedItemList = new List<AttackCityRankItem>();
    public GameObject wrapContentObj;
    public UIWrapContent wrapContent;

    /// <summary>
    /// At most this many row objects exist at once; UIWrapContent reuses them to show longer lists.
    /// </summary>
    public const int Max_AttackCityRankDatas_Count = 10;
    public List<AttackCityRankData> attackCityRankDatas = new List<AttackCityRankData>();

    public AttackCityRankItem playerSelfMsgCtrl;

    public GameObject playerSelfMsg;
    
    public Transform recycle;
    public GameObject attackCityRankItem;

    public GameObject rankPageBar;
	
	public UIScrollView rankScrollView;
    public UIPanel rankPanel;

    /// <summary>
    /// Ensures the existing children are collected into the pool, and the init callback hooked,
    /// only on the first ShowPage.
    /// </summary>
    public bool isFirstTime = true;

    #region property
    public int LastPlayerId
    {
        get
        {
            return lastPlayerId;
        }
        set
        {
            lastPlayerId = value;
        }

    }
    #endregion
#endregion

    public void VictoryChange(bool isAttWin)
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "VictoryChange")) { object v = LuaInject.CallPatch("AttackCityRankUI", "VictoryChange", new object[] { this,isAttWin }); return; } attWin.SetActive(isAttWin);
        defWin.SetActive(!isAttWin);
    }

    public void ShowPage(int CityID)
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "ShowPage")) { object v = LuaInject.CallPatch("AttackCityRankUI", "ShowPage", new object[] { this,CityID }); return; } if (isFirstTime)
        {
            PrefabHelper.CollectFreePrefabs<AttackCityRankItem>(wrapContentObj.transform, recycle, attackCityRankRecycleItemList);
            wrapContent.onInitializeItem = InitAttackCityRankItem;
            isFirstTime = false;
        }

        cityID = CityID;
        // The self row is shown up front; AcRankDataFinish hides it again if the reply has no self
        // entry.
        SetRankScrollView(true);
        GONetworkManager.AcRankData(CityID, AcRankDataFinish);
    }

    public void InitAttackCityRankItem(GameObject itemObj,int wrapIndex,int realIndex)
    {
		// UIWrapContent passes a realIndex between minIndex and maxIndex, which here is zero or
		// negative, so it is negated to get the data index. For example, realIndex -2 draws
		// attackCityRankDatas[2]; an index outside the list leaves the row untouched.
		if (LuaInject.HasPatch("AttackCityRankUI", "InitAttackCityRankItem")) { object v = LuaInject.CallPatch("AttackCityRankUI", "InitAttackCityRankItem", new object[] { this,itemObj,wrapIndex,realIndex }); return; } if (-realIndex >= 0 && -realIndex < attackCityRankDatas.Count)
        {
            AttackCityRankItem attackCityRankitemScr = itemObj.GetComponent<AttackCityRankItem>();
            attackCityRankitemScr.SetAttackCityRankData(attackCityRankDatas[-realIndex]);
            rankScrollView.InvalidateBounds();
        }
    }

    public void AcRankDataFinish1()
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "AcRankDataFinish1")) { object v = LuaInject.CallPatch("AttackCityRankUI", "AcRankDataFinish1", new object[] { this }); return; } FalseData(20);
        int count = Max_AttackCityRankDatas_Count < attackCityRankDatas.Count ? Max_AttackCityRankDatas_Count : attackCityRankDatas.Count;
        PrefabHelper.AdjustPrefabItemCount<AttackCityRankItem>(count, recycle, wrapContentObj.transform, attackCityRankUsedItemList, attackCityRankRecycleItemList, attackCityRankItem);
        wrapContent.minIndex = -(attackCityRankDatas.Count - 1);
        wrapContent.maxIndex = 0;
        wrapContent.SortBaseOnScrollMovementAppropriately();
        wrapContent.SortBasedOnScrollMovement();
        wrapContent.ResetChildPositions();
        rankScrollView.ResetPosition();
        this.gameObject.SetActive(true);
    }
    
    public void AcRankDataFinish(JsonObject data)
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "AcRankDataFinish")) { object v = LuaInject.CallPatch("AttackCityRankUI", "AcRankDataFinish", new object[] { this,data }); return; } this.gameObject.SetActive(true);
        // Old entries are dropped before the code check, so a reply that is not CODE_OK leaves the
        // data list empty.
        attackCityRankDatas.Clear();
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("AcRankDataFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            JsonArray rankArray = data["rank"] as JsonArray;
            if(rankArray.Count != 0)
            {
                int index = 0;
                foreach(JsonObject j in rankArray)
                {
                    AttackCityRankData rankTempData = SetRankItemData(j);
                    attackCityRankDatas.Add(rankTempData);
                    index++;
                }
                // TempSort orders the entries by urank ascending, so the list follows server rank
                // whatever order the array arrived in.
                attackCityRankDatas.Sort(TempSort);
            }

            // The pool gets min(10, count) rows. For example, 25 entries give 10 objects and
            // minIndex -24, while 4 entries give 4 objects and minIndex -3.
            int count = Max_AttackCityRankDatas_Count < attackCityRankDatas.Count ? Max_AttackCityRankDatas_Count : attackCityRankDatas.Count;
            PrefabHelper.AdjustPrefabItemCount<AttackCityRankItem>(count, recycle, wrapContentObj.transform, attackCityRankUsedItemList, attackCityRankRecycleItemList, attackCityRankItem);
            wrapContent.minIndex = -(attackCityRankDatas.Count - 1);
            wrapContent.maxIndex = 0;
            wrapContent.SortBaseOnScrollMovementAppropriately();
            wrapContent.SortBasedOnScrollMovement();

            JsonObject lastKilledData = data["kill"] as JsonObject;
            // When winuid is present, the attacker-win banner shows even if winuid is 0; in that
            // case the last-winner labels keep their earlier text. With no winuid, the
            // defender-win banner shows.
            if (lastKilledData.ContainsKey("winuid"))       // 有可能昨天没有人打赢过城池
            {
                LastPlayerId = Convert.ToInt32(lastKilledData["winuid"]);
                if(Convert.ToInt32(lastKilledData["winuid"]) != 0)
                {
	                lastPointLabel.text = Convert.ToInt32(lastKilledData["nkill"]).ToString();
	                lastNameLabel.text = lastKilledData["nick"].ToString();
	                lastHeadSprite.HeadIconId = Convert.ToInt32(lastKilledData["icon"]);
                }
                 VictoryChange(true);
            }
            else
                VictoryChange(false);

            JsonObject selfMsg = data["self"] as JsonObject;
            // A missing or empty self entry hides the self row and resizes the list. When the
            // entry exists, the page bar shows if isrecv is 0 or absent.
            if (selfMsg != null && selfMsg.Count != 0)
            {
                playerSelfMsgCtrl.Refresh(selfMsg);
                if(selfMsg.ContainsKey("isrecv"))
                {
                    rankPageBar.SetActive(Convert.ToInt32(selfMsg["isrecv"]) == 0);
                }
                else
                {
                    rankPageBar.SetActive(true);
                }
            }
            else
            {
                SetRankScrollView(false);
            }
            // Positions are reset last, after the self row may have changed the panel size.
            wrapContent.ResetChildPositions();
            rankScrollView.ResetPosition();
        }
    }

    public void FalseData(int num)
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "FalseData")) { object v = LuaInject.CallPatch("AttackCityRankUI", "FalseData", new object[] { this,num }); return; } for (int i = 0 ; i < num ; i++)
        {
            AttackCityRankData Temp = new AttackCityRankData();
            Temp.realm = i % 9;
            Temp.nkill = i;
            Temp.uid = i;
            Temp.nick = i.ToString();
            Temp.icon = i;
            Temp.urank = i;
            attackCityRankDatas.Add(Temp);
        }
    }

    public void SetRankScrollView(bool isShow)
    {
		// The early return keeps repeated calls from moving the clip offset by another 64 each
		// time. Showing raises the offset by 64 and sets the height to 660; hiding lowers it by 64
		// and sets the height to 772.
		if (LuaInject.HasPatch("AttackCityRankUI", "SetRankScrollView")) { object v = LuaInject.CallPatch("AttackCityRankUI", "SetRankScrollView", new object[] { this,isShow }); return; } if (playerSelfMsg.activeSelf == isShow)
            return;
        if(isShow)
        {
            rankPanel.clipOffset = new Vector2(0, rankPanel.clipOffset.y + 64);
            rankPanel.SetRect(0, 0, 728, 660);
        }
        else
        {
            rankPanel.clipOffset = new Vector2(0, rankPanel.clipOffset.y - 64);
            rankPanel.SetRect(0, 0, 728, 772);
        }
        playerSelfMsg.SetActive(isShow);
    }

    public AttackCityRankData SetRankItemData(JsonObject data)
    {
		if (LuaInject.HasPatch("AttackCityRankUI", "SetRankItemData")) { object v = LuaInject.CallPatch("AttackCityRankUI", "SetRankItemData", new object[] { this,data }); return (AttackCityRankData)v; } return new AttackCityRankData
        {
            realm = Convert.ToInt32(data["realm"]),
            nkill = Convert.ToInt32(data["nkill"]),
            uid = Convert.ToInt32(data["uid"]),
            nick = data["nick"].ToString(),
            icon = Convert.ToInt32(data["icon"]),
            urank = Convert.ToInt32(data["urank"]),
        };
    }

    public int TempSort(AttackCityRankData a, AttackCityRankData b)
    {
		// Sorts ascending by urank: comparing urank 3 with 1 gives 2, so 1 sorts first.
		if (LuaInject.HasPatch("AttackCityRankUI", "TempSort")) { object v = LuaInject.CallPatch("AttackCityRankUI", "TempSort", new object[] { this,a,b }); return Convert.ToInt32(v); } return a.urank - b.urank;
    }
    
}
