/*
 * Lets the player change how many soldiers an army group holds, keeping each change local and
 * pending until the server confirms it. RecordAndChangeArmyGroupSoldierCount changes a group's
 * count and takes its required resources at once, and it keeps the net change per group in
 * changedSoldierDict. A successful server reply clears that record, which keeps the change. A
 * failed reply, or closing the page, runs ResumeSoldierPopulationCount, which reverses every
 * recorded change. Loading runs LoadRes, then the LoadResAsync coroutine, then LoadAtlasFinish,
 * which subscribes to game events through Init before it reports the page as ready; UnLoadRes
 * removes those subscriptions.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using SimpleJson;
using AssetBundles;

public class ArmyInfoUI : BaseUI
{
    public static ArmyInfoUI instance;
    public UIGrid grid;
    public UIPanel gridPanel;
    public UICenterOnChild centerOn;
    public AutoAddSoldierDialog autoAddSoldierDialog;
    public ArmyInfoItem armyInfoItem;
    public GameObject armyInfoItemPrefab;
    public ArrowIndicatorItem arrowIndicatorItem;

    /// <summary>
    /// Effects handed out in turn by RenewCurrentCenteredItem to whichever item is centered.
    /// </summary>
    public List<Transform> liuGuangEffectList = new List<Transform>();

    /// <summary>
    /// Net pending soldier change for each group. Entries that reach zero are removed, so only
    /// groups with an unsaved change are listed.
    /// </summary>
    [HideInInspector] public Dictionary<ArmyGroup, int> changedSoldierDict = new Dictionary<ArmyGroup, int>();

    /// <summary>
    /// Read by CheckIsNeedToShowSaveDialog and reset to false by ClearChange and
    /// ResumeSoldierPopulationCount.
    /// </summary>
    public bool isNeedToSave;

    public ArmyInfoItem currentCenteredItem;
    /// <summary>
    /// Index of the next effect in liuGuangEffectList. It goes back to 0 after the last one.
    /// </summary>
    public int liuGuangEffectIndex;

    public const float ARMY_MOVE_SPEED = 150f;

    public void Start()
    {
        UISystem.Instance.armyInfoUI = this;
        pageGameObject.SetActive(false);
    }

    public override void LoadRes(GameObject uiObj, BaseUI loadedUI, string param, Action callback)
    {
        base.LoadRes(uiObj, loadedUI, param, callback);

        StartCoroutine(LoadResAsync(LoadAtlasFinish));
    }

    public override void OnShow(string param)
    {
        // Removing both handlers before adding them keeps each one subscribed once, even when
        // OnShow runs many times. Removing a handler that is not subscribed does nothing.
        grid.GetComponent<UICenterOnChild>().onCenter -= UpdateArrowIndicator;
        grid.GetComponent<UICenterOnChild>().onCenter -= ShowNewArmy;
        grid.GetComponent<UICenterOnChild>().onCenter += UpdateArrowIndicator;
        grid.GetComponent<UICenterOnChild>().onCenter += ShowNewArmy;
        base.OnShow(param);

        ArmyGroup g = null;
        // A null parameter passes a null group on to armyInfoItem.Reset.
        if (param != null)
        {
            // The parameter must hold two integers separated by '|'. For example, "2|3" picks
            // entry 3 of ArmyGroupList in legion 2.
            string[] ss = param.Split('|');
            int li = Convert.ToInt32(ss[0]);
            int ai = Convert.ToInt32(ss[1]);
            g = GameSystem.GetLegion(li).ArmyGroupList[ai];
        }

        EnterMeFromArmyGroupItem(g);
        grid.Reposition();
    }

    public override void OnClose()
    {
        base.OnClose();
        UISystem.ShowChatButton(-327, 137);

        // Closing the page sends the current power through GameSystem.SyncPower.
        GameSystem.SyncPower();
    }

    public void Init()
    {
        // Runs once per load, from LoadAtlasFinish. UnLoadRes removes these same three handlers.
        GameSystem.Instance.Event_ResourceSyncFinished += ResumeChangeAfterResourceSynced;
        GameSystem.Instance.Event_ReenterGame_Finished += ClearChangeAfterReenterGameFinished;

        Event_QuitQueue += SaveAdjustFactorOnQuit;
    }

    private void SaveAdjustFactorOnQuit(BaseUI page)
    {
        // Saves only when the factor differs from the last saved value. Copying it into
        // OldAdjustFactor means a later quit with no change skips the save.
        if (ArmyInfoItem.AdjustFactor != ArmyInfoItem.OldAdjustFactor)
        {
            PlayerProfile.SaveArmyAdjustFactor(ArmyInfoItem.AdjustFactor);
            ArmyInfoItem.OldAdjustFactor = ArmyInfoItem.AdjustFactor;
        }
    }

	public static int ARMY_INIT_POS_X = 500;

    public override void UnLoadRes()
    {
        base.UnLoadRes();
        GameSystem.Instance.Event_ResourceSyncFinished -= ResumeChangeAfterResourceSynced;
        GameSystem.Instance.Event_ReenterGame_Finished -= ClearChangeAfterReenterGameFinished;
        Event_QuitQueue -= SaveAdjustFactorOnQuit;

        grid.GetComponent<UICenterOnChild>().onCenter -= UpdateArrowIndicator;
        grid.GetComponent<UICenterOnChild>().onCenter -= ShowNewArmy;
        centerOn.onCenter -= RenewCurrentCenteredItem;

        GOSceneManager.Instance.UnLoadSceneUI("ArmyInfoUI");
        GOSceneManager.Instance.UnloadBundle("armyinfoui");
    }

    public void LoadAtlasFinish()
    {
        Init();
        UISystem.ReadyForShow("ArmyInfoUI", this);
    }

    public GameObject myArmy;

    public Vector3 myArmyPos = default(Vector3);

    public void Update()
    {
        if (IsVisible)
        {
            if (!GameSystem.AttackCityMode)
            {
                UpdateArmyPos();
            }

            // While the tutorial is between these two steps, the scroll view is disabled on every
            // frame, so the player cannot drag the grid.
            if (TutorialManager.CurrentIndex >= TutorialManager.Index_AddZhuanJia &&
               TutorialManager.CurrentIndex <= TutorialManager.Index_EnterChooseHero)
            {
                gridPanel.GetComponent<UIScrollView>().enabled = false;
            }
        }
    }

    public void EnterMeFromArmyGroupItem(ArmyGroup whichArmyGroup, int changeVisibleCount=1)
    {
        armyInfoItem.Reset(whichArmyGroup);
    }

    public void EnterMeAndGoToItem(ArmyInfoItem whichItem)
    {
        ArmyInfoItem item = whichItem;

        // The clip offset and the panel position move by the same x in opposite directions, so the
        // item ends up centered. For an item at x=600, clipOffset.x becomes 600 and the panel
        // moves to x=-600.
        gridPanel.clipOffset = new Vector2(item.gameObject.transform.localPosition.x, 0);
        gridPanel.transform.localPosition = new Vector3(-item.gameObject.transform.localPosition.x, gridPanel.transform.localPosition.y, gridPanel.transform.localPosition.z);
        UpdateArrowIndicator(item.gameObject);
    }

    public void SoldierDispatchCallback(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log("SoldierDispatchCallback --------------- with code:" + code + " data:" + data);
        // On success the pending changes are cleared, so they stay applied. On any other code they
        // are reverted and the network manager tries to reconnect.
        if (code == BaseNetworkManager.CODE_OK)
        {
            JsonObject equip = (data["equip"] as JsonObject);
            JsonArray eids = (equip["eids"] as JsonArray);
            JsonArray nums = (equip["nums"] as JsonArray);
            List<ResourceId> resourceIds = new List<ResourceId>();
            List<int> resourceCounts = new List<int>();
            for (int i = 0; i < eids.Count; i++)
            {
                resourceIds.Add((ResourceId)Convert.ToInt32(eids[i]));
                resourceCounts.Add(Convert.ToInt32(nums[i]));
            }

            JsonArray newArmy = (data["newArmy"] as JsonArray);
            List<SoldierId> sids = new List<SoldierId>();
            List<int> counts = new List<int>();
            foreach (JsonObject j in newArmy)
            {
                sids.Add((SoldierId)Convert.ToInt32(j["sid"]));
                counts.Add(Convert.ToInt32(j["num"]));
            }

            ClearChange();

            if (TutorialManager.CurrentIndex == TutorialManager.Index_SaveAddSoldier)
            {
                TutorialManager.NextStep();
            }
        }
        else
        {
            ResumeSoldierPopulationCount();
            BaseNetworkManager.Instance.TryReconnect();
        }
    }

    public void RecordAndChangeArmyGroupSoldierCount(ArmyGroup pArmyGroup, int amount)
    {
        // A zero amount returns early, so no zero entry is ever added.
        if (amount == 0)
            return;

        if (changedSoldierDict.ContainsKey(pArmyGroup))
        {
            changedSoldierDict[pArmyGroup] += amount;
        }
        else
        {
            changedSoldierDict.Add(pArmyGroup, amount);
        }

        // Example: a group at 10 soldiers whose soldier costs 5 of one resource. Adding 3 gives 13
        // soldiers, takes 15 of that resource, and records +3. Removing 3 later brings the entry
        // to 0, and the entry is deleted.
        if (changedSoldierDict[pArmyGroup] == 0)
        {
            changedSoldierDict.Remove(pArmyGroup);
        }

        // A negative amount gives the resources back, because the resource change is -amount times
        // the cost.
        pArmyGroup.SoldierCount += amount;
        for (int i = 0; i < pArmyGroup.Soldier.requiredResourceId.Count; i++)
        {
            GameSystem.ChangeResCount(pArmyGroup.Soldier.requiredResourceId[i], -amount * pArmyGroup.Soldier.requiredResourceAmount[i]);
        }

        UpdateSaveDialogStateForSoldiers();

        GameSystem.Instance.ComputeRealProduceRate();
    }

    /// <summary>
    /// Undoes each recorded change. It takes the change off the group's count and adds back cost
    /// times change for each required resource. With +3 recorded at a cost of 5, the count drops by
    /// 3 and the resource rises by 15.
    /// </summary>
    public void ResumeSoldierPopulationCount()
    {
        foreach (KeyValuePair<ArmyGroup, int> kvp in changedSoldierDict)
        {
            kvp.Key.SoldierCount -= kvp.Value;
            for (int i = 0; i < kvp.Key.Soldier.requiredResourceId.Count; i++)
            {
                GameSystem.ChangeResourceCount(kvp.Key.Soldier.requiredResourceId[i], kvp.Key.Soldier.requiredResourceAmount[i] * kvp.Value);
            }
        }
        changedSoldierDict.Clear();
        GameSystem.Instance.ComputeRealProduceRate();
        isNeedToSave= false;
    }

    /// <summary>
    /// Takes the pending cost (cost times recorded change) again, but only for required resources
    /// listed as synced. Other resources, the soldier counts and changedSoldierDict stay as they
    /// are.
    /// </summary>
    public void ResumeChangeAfterResourceSynced(List<ResourceId> syncedResourceIdList)
    {
        foreach (KeyValuePair<ArmyGroup, int> kvp in changedSoldierDict)
        {
            for (int i = 0;i<kvp.Key.Soldier.requiredResourceId.Count;i++) 
            {
                if (syncedResourceIdList.Contains(kvp.Key.Soldier.requiredResourceId[i]))
                {
                    GameSystem.ChangeResourceCount(kvp.Key.Soldier.requiredResourceId[i], -kvp.Key.Soldier.requiredResourceAmount[i] * kvp.Value);
                }
            }
        }
    }

    public void UpdateSaveDialogStateForSoldiers()
    {
    }

    /// <summary>
    /// Confirming only plays a sound. Declining reverts all pending changes.
    /// </summary>
    public void ComfirmSaveDialog(bool save)
    {
        if (save)
        {
            SoundSystem.Instance.PlayUISFX("sfx_soldier_confirm");
        }
        else
        {
            ResumeSoldierPopulationCount();
        }
    }


    public void SetPreTroopFinish()
    {
        ClearChange();
    }

    public void ButtonRecruitSoldierOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_soldier_confirm");

        UISystem.ClosePage("ArmyInfoUI", false);
    }

    /// <summary>
    /// Contacts the server only when this group has a pending change. It sends the group's full
    /// SoldierCount, which already includes the local change. With no change pending, the page just
    /// closes.
    /// </summary>
    public void RecruitSoldier(ArmyGroup armyGroup)
    {
        if (changedSoldierDict.ContainsKey(armyGroup))
        {
            GONetworkManager.SetArmyGroupSoldierCount(armyGroup, armyGroup.SoldierCount, SetArmyGroupSoldierCountCallback);
        }
        else
        {
            UISystem.ClosePage("ArmyInfoUI", false);
        }
    }

    public void SetArmyGroupSoldierCountCallback(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log("SetArmyGroupSoldierCountCallback --------------- with code:" + code + " data:" + data);
        // On success: clear the pending record, move the tutorial on if it is waiting for this
        // save, sync the power of the legion that owns the shown group, then close the page.
        if (code == BaseNetworkManager.CODE_OK)
        {
            ClearChange();

            if (TutorialManager.CurrentIndex == TutorialManager.Index_SaveAddSoldier)
            {
                TutorialManager.NextStep();
            }
            GameSystem.SyncLegionPower(armyInfoItem.ArmyGroup.Legion.LegionIndex);
            UISystem.ClosePage("ArmyInfoUI", false);
        }
        else if(code != BaseNetworkManager.CODE_Silent)
        {
            ResumeSoldierPopulationCount();
        }
    }

    /// <summary>
    /// Drops the record without touching soldier counts or resources, so the current local values
    /// are kept.
    /// </summary>
    public void ClearChange()
    {
        Debug.Log("......................... 5 " + changedSoldierDict.Count);
        changedSoldierDict.Clear();
        isNeedToSave = false;
    }

    public void ButtonCloseOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        UISystem.ShowSaveDialog(false, null);

        // Closing with the button throws away unsaved changes by reverting them before the page
        // closes.
        ResumeSoldierPopulationCount();
        UISystem.ClosePage("ArmyInfoUI", false);

        if (TutorialManager.CurrentIndex == TutorialManager.Index_QuitArmyInfo)
        {
            TutorialManager.NextStep();
        }
    }

    public void ButtonHeroGroupOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
    }

    public void UpdateArrowIndicator(GameObject currentCenteredObj)
    {
        // The grid must have at least one child. The left arrow hides on the first child and the
        // right arrow on the last one, so with a single child both arrows hide.
        if (currentCenteredObj == null)
            return;

        List<Transform> childList = grid.GetChildList();

        Transform targetTransform = currentCenteredObj.transform;
        bool leftShow = true;
        bool rightShow = true;
        if (targetTransform == childList[0])
        {
            leftShow = false;
        }

        if (targetTransform == childList[childList.Count - 1])
        {
            rightShow = false;
        }
        arrowIndicatorItem.UpdateArrow(leftShow, rightShow);
    }

    /// <summary>
    /// CenteredObj must be non-null, because its name is read first. When the centered item
    /// changes, the old item's effect stops and the new item gets the next effect in turn. With
    /// three effects, the order runs 0, 1, 2, 0.
    /// </summary>
    public void RenewCurrentCenteredItem(GameObject CenteredObj)
    {
        Debug.Log("...........................current item "+CenteredObj.name);
        ArmyInfoItem currentCenteredItem2 = CenteredObj.GetComponent<ArmyInfoItem>();
        if (currentCenteredItem != currentCenteredItem2)
        {
            if (currentCenteredItem != null)
            {
                currentCenteredItem.StopEffectLiuGuang();
            }

            if (currentCenteredItem2 != null && liuGuangEffectList.Count>0)
            {
                currentCenteredItem2.PlayEffectLiuGuang(liuGuangEffectList[liuGuangEffectIndex]);
                liuGuangEffectIndex++;
                if (liuGuangEffectIndex >= liuGuangEffectList.Count)
                {
                    liuGuangEffectIndex = 0;
                }
            }

            currentCenteredItem = currentCenteredItem2;
        }
    }

    public void CheckIsNeedToShowSaveDialog()
    {
        if (isNeedToSave)
        {
            UISystem.ShowSaveDialog (true, ComfirmSaveDialog);
        }
    }

    /// <summary>
    /// Sorts by soldier id, largest first. For ids 5 and 8 it returns -(5-8)=3, so the item with id
    /// 8 comes first.
    /// </summary>
    public int SortByIdDesc(Transform a, Transform b)
    {
        return -(Convert.ToInt32(a.GetComponent<ArmyInfoItem>().Soldier.Id) - Convert.ToInt32(b.GetComponent<ArmyInfoItem>().Soldier.Id));
    }

    /// <summary>
    /// After re-entering the game, the pending record is dropped without reverting counts, and the
    /// save dialog is hidden.
    /// </summary>
    public void ClearChangeAfterReenterGameFinished()
    {
        ClearChange();
        UISystem.ShowSaveDialog(false, null);
    }

    public void ArmyInfoHelpOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        UISystem.ShowHelpTipDialog(LocalizationTool.GetText("help_tip_armyInfo"), LocalizationTool.GetText("help_title_armyInfo"));
    }

    public void ShowAutoAddSoldierDialog(ArmyGroup pArmyGroup)
    {
        autoAddSoldierDialog.SetContent(pArmyGroup);
        autoAddSoldierDialog.SetConfirmCallback(ConfirmAutoAddSoldier);
    }


    public void ConfirmAutoAddSoldier(bool flag)
    {
        // Sends a request only when the player confirmed and the dialog reports at least one
        // soldier to add.
        if (flag&&autoAddSoldierDialog.CanAddSoldierCount>0)
        {
            GONetworkManager.AutoAddSoldier(autoAddSoldierDialog.CurrentArmyGroup.Id, autoAddSoldierDialog.CurrentArmyGroup.Legion.LegionIndex, autoAddSoldierDialog.CanAddSoldierCount, AutoAddSoldierCallback);
        }
    }

    public void AutoAddSoldierCallback(JsonObject data)
    {
        int code = Convert.ToInt32(data["code"]);
        Debug.Log("AutoAddSoldierCallback --------------- with code:" + code + " data:" + data);
        // On success, each key in resChange is a resource id whose count is set to the given
        // value. The soldier count of the matching group in legion "lineid" is set to
        // soldierTotal, not added to. Any other code changes nothing here.
        if (code == BaseNetworkManager.CODE_OK)
        {
            JsonObject resChange = data["resChange"] as JsonObject;
            foreach (var kvp in resChange)
            {
                GameSystem.SetResourceCount((ResourceId)Convert.ToInt32(kvp.Key), Convert.ToInt32(kvp.Value));
            }

            SoldierId sid = (SoldierId)Convert.ToInt32(data["sid"]);
            int soldierTotal = Convert.ToInt32(data["soldierTotal"]);
            int legionIndex = Convert.ToInt32(data["lineid"]);

            GameSystem.GetLegion(legionIndex).GetArmyGroupBySoldierId(sid).SoldierCount = soldierTotal;

            GameSystem.SyncLegionPower(legionIndex);

            UISystem.ClosePage("ArmyInfoUI", false);
        }
    }

    public void ShowNewArmy(GameObject currentCenteredObj)
    {
    }

    public void UpdateArmyPos()
    {
    }

    /// <summary>
    /// Loads the item prefab from the "armyinfoui" bundle only if it is not already assigned. If
    /// the request is null, the coroutine ends without calling the callback, so LoadAtlasFinish
    /// never runs. Otherwise it waits one frame before calling the callback.
    /// </summary>
    public IEnumerator LoadResAsync(Action callback)
    {
        if (armyInfoItemPrefab == null)
        {
            AssetBundleLoadAssetOperation request = AssetBundleManager.LoadAssetAsync("armyinfoui", "ArmyInfoItem", typeof(GameObject));
            if (request == null)
            {
                Debug.Log(".............load bundle failed");
                yield break;
            }
            yield return request;
            armyInfoItemPrefab = request.GetAsset<GameObject>();
        }
        yield return null;
        if (callback != null)
        {
            callback();
        }
    }
}
