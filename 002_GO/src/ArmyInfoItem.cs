/*
 * Drives one army-group panel of the army info screen. Reset binds it to an ArmyGroup and that
 * group's Soldier, subscribes refresh handlers to group, soldier, city, player, civilian-worker
 * and resource events, builds the AdjustNumberControl that trades required resources for soldiers,
 * and paints the labels through UpdateAll. ClearUnusedThing removes those same subscriptions and
 * runs first inside Reset, so rebinding leaves no handlers on the previous group. Slider drags and
 * the adjust buttons both change the soldier count through that control, and two flags stop them
 * from interfering. Nearly every method first asks LuaInject for a patch registered under the
 * class and method name and, if one exists, calls it instead of the C# body.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// MonoBehaviour on the panel; the public fields are filled in the Inspector with its NGUI widgets
/// and child items.
/// </summary>
public class ArmyInfoItem : MonoBehaviour
{
    public const float PRESSED_START_TIME = 0.3f;
    public const float COUNT_INVERVAL = 0.07f;
    public UILabel soldierNameLabel;
	public UILabel soldierHPLabel;
	public UILabel soldierAttackLabel;
	public UILabel soldierDefenceLabel;
	public UILabel soldierNumberLabel;
	public UILabel soldierDescriptionLabel;
	public UILabel soldierAttributionLabel;
	public UITexture[] heroImageTextures = new UITexture[4];
	public UISprite[] heroSlotSprites = new UISprite[4];
	/// <summary>
	/// Indexed by the group's current hero count in GetCurrentEffectLiuGuangTransform, so it needs
	/// an entry for each hero slot the soldier can have.
	/// </summary>
	public List<Transform> heroSlotList = new List<Transform>();
	/// <summary>
	/// One item per required resource of the soldier. UpdateSoldierRelatedResource writes
	/// resourceItems[i] for every required resource id without a length check, so the array must be
	/// at least that long; extra items are hidden.
	/// </summary>
	public ResObjectItem[] resourceItems;
	public GameObject soildierContain;
	
	[Header("Res Slider")]
	public UISlider soldierSlider;
	public UILabel numSliderLabel;
	public Transform soldierSliderThumb;
	[Header("Soldier Icons")]
	public SoldierIconItem[] soldierIconItems;

    public AdjustNumberControl adjustNumberControl;
	public UIButtonStateEx autoAddSoldierButton;
	public GameObject recruitButtonObject;
	
	public ArmyGroup mArmyGroup;
	public Soldier mSoldier;
	
	/// <summary>
	/// Static, so one value is shared by every panel instance; set it through AdjustFactor so
	/// listeners are notified.
	/// </summary>
	public static int adjustFactor;
	public static int oldAdjustFactor;
	public int changeSoldierCount;
	
	/// <summary>
	/// Seconds left on the not-enough-resource countdown; ShowResNotEnough sets it to 3.6 and
	/// Update lowers it while it is positive, so -1 means no countdown is running.
	/// </summary>
	public float resNotEnoughTimer = -1;
	
	public Resource notEnoughResource;
	
	public bool firstTimeEnter = true;
	/// <summary>
	/// Starts at int.MaxValue so the first comparison in GetDenominator accepts any count. It is
	/// never reset there, so it holds the lowest count seen across all calls.
	/// </summary>
	public int miniCountRes = int.MaxValue;
	public float miniCountResID;
	
	public Transform currentEffect;
	/// <summary>
	/// Static event raised by the AdjustFactor setter only when the value actually changes.
	/// </summary>
	public static System.Action<int> Event_AdjustFactorChanged = null;	
	
	/// <summary>
	/// True while OnSliderDrag is applying a change, so UpdateSoldierNumber does not move the
	/// slider back under the drag.
	/// </summary>
	public bool mIsSliderPressed = false;
	/// <summary>
	/// Set by AdjustButtonPressed and cleared by AdjustButtonReleased; while true, slider changes
	/// are ignored.
	/// </summary>
	public bool mIsAdjustButtonPressed = false;
	
	
	
	public Soldier Soldier
	{
		get
		{
            return mSoldier;
		}
	}
	
	public ArmyGroup ArmyGroup
	{
		get
		{
			return mArmyGroup;
		}
	}
	
	/// <summary>
	/// Undoes every subscription Reset makes, list for list. The null checks let it run before any
	/// group has been bound. Soldier, slider, city, player, worker and resource handlers are
	/// removed only when a soldier is bound, because Reset adds them only in that case.
	/// </summary>
	public void ClearUnusedThing()
	{
		// When a patch is registered for this method, it is called with this instance, its result
		// is discarded and the C# body below is skipped; the same pattern opens the other methods,
		// returning the converted patch result where the method has a return value.
		if(LuaInject.HasPatch("ArmyInfoItem", "ClearUnusedThing")) {    object returnObj123 = LuaInject.CallPatch("ArmyInfoItem", "ClearUnusedThing", new object[] { this }); return; }





        if (mArmyGroup != null)
        {
            mArmyGroup.Event_FightingPower_Changed -= UpdateFightingPower;
            mArmyGroup.Event_HeroImpact_Changed -= UpdateHeroImpact;

            mArmyGroup.Event_MaxSoldierCount_Changed -= UpdateAutoAddSoldierButton;
            mArmyGroup.Event_MaxSoldierCount_Changed -= UpdateSoldierNumber;

            mArmyGroup.Event_SoldierCountChanged -= UpdateAutoAddSoldierButton;
            mArmyGroup.Event_SoldierCountChanged -= UpdateSoldierNumber;
            mArmyGroup.Event_SoldierCountChanged -= UpdateRecruitButton;
        }

        if (mSoldier != null)
        {
            mSoldier.Event_ELevel_Changed -= UpdateAll;
            mSoldier.Event_Level_Changed -= UpdateSoldierProperty;
            soldierSlider.onDragFinished -= OnSliderDragFinished;
            EventDelegate.Remove(soldierSlider.onChange, OnSliderDrag);
            City.Instance.Event_LevelChanged -= UpdateSoldierNumber;
            GameSystem.Workers[WorkerId.Civilian].Event_PopulationCountChanged_NoParameter -= UpdateCivilianNumber;
            Player.Instance.Event_VipLevelChanged -= UpdateSoldierNumber;

            // Walks the current soldier's requiredResourceId list, so it unsubscribes the same
            // resources Reset subscribed only if that list has not changed in between.
            for (int i = 0; i < mSoldier.requiredResourceId.Count; i++)
            {
                GameSystem.Resources[mSoldier.requiredResourceId[i]].Event_CountChanged -= UpdateSoldierRelatedResource;
            }
        }

        // Every item's click handler is cleared, including items beyond the required resources
        // that never received one.
        for (int i = 0; i < resourceItems.Length; i++)
        {
            resourceItems[i].Event_ItemOClick = null;
        }
        UISystem.Instance.armyInfoUI.ResumeSoldierPopulationCount();
	}
	
	public void OnDestroy()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "OnDestroy")) {    object returnObj234 = LuaInject.CallPatch("ArmyInfoItem", "OnDestroy", new object[] { this }); return; }


    }
	
	/// <summary>
	/// Rebinds the panel to a new group. ClearUnusedThing must run before mArmyGroup is reassigned
	/// because it unsubscribes from the old group. Passing null clears all subscriptions and leaves
	/// the panel unbound without refreshing it.
	/// </summary>
	public void Reset( ArmyGroup pArmyGroup)
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "Reset")) {    object returnObj345 = LuaInject.CallPatch("ArmyInfoItem", "Reset", new object[] {this, pArmyGroup}); return; }


                ClearUnusedThing();

        mArmyGroup = pArmyGroup;

        if (mArmyGroup != null)
        {
            mArmyGroup.Event_FightingPower_Changed += UpdateFightingPower;
            mArmyGroup.Event_HeroImpact_Changed += UpdateHeroImpact;

            mArmyGroup.Event_MaxSoldierCount_Changed += UpdateAutoAddSoldierButton;
            mArmyGroup.Event_MaxSoldierCount_Changed += UpdateSoldierNumber;

            mArmyGroup.Event_SoldierCountChanged += UpdateAutoAddSoldierButton;
            mArmyGroup.Event_SoldierCountChanged += UpdateSoldierNumber;
            mArmyGroup.Event_SoldierCountChanged += UpdateRecruitButton;
        }

        // The soldier comes from the group; with no soldier, no soldier-level events are hooked
        // and nothing is redrawn.
        mSoldier = mArmyGroup != null ? mArmyGroup.Soldier : null;

        if (mSoldier != null)
        {
            mSoldier.Event_ELevel_Changed += UpdateAll;
            mSoldier.Event_Level_Changed += UpdateSoldierProperty;
            soldierSlider.onDragFinished += OnSliderDragFinished;
            EventDelegate.Add(soldierSlider.onChange, OnSliderDrag);
            City.Instance.Event_LevelChanged += UpdateSoldierNumber;
            GameSystem.Workers[WorkerId.Civilian].Event_PopulationCountChanged_NoParameter += UpdateCivilianNumber;
            Player.Instance.Event_VipLevelChanged += UpdateSoldierNumber;
            for (int i = 0; i < mSoldier.requiredResourceId.Count; i++)
            {
                Resource resource = GameSystem.Resources[mSoldier.requiredResourceId[i]];
                resource.Event_CountChanged += UpdateSoldierRelatedResource;

                // Only resources that have a matching item get a click handler, but every required
                // resource still gets a count-changed subscription.
                if (resourceItems.Length > i)
                {
                    resourceItems[i].Event_ItemOClick += ResourceItemOnClick;
                }
            }

            // The control is rebuilt for the new soldier before UpdateAll repaints every label.
            InitAdjustNumberControl();
            UpdateAll();
        }
    }

    /// <summary>
    /// Only Resource instances open the production description dialog; any other IResrouce is
    /// ignored.
    /// </summary>
    public void ResourceItemOnClick(IResrouce resource)
    {
        if(LuaInject.HasPatch("ArmyInfoItem", "ResourceItemOnClick")) {    object returnObj456 = LuaInject.CallPatch("ArmyInfoItem", "ResourceItemOnClick", new object[] { this, resource }); return; }


        if (resource is Resource)
        {
            UISystem.ShowPruduceResourceDesDialog(resource as Resource);
        }
    }

    public void AdjustFactorChanged(int factor)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "AdjustFactorChanged")) {    object returnObj567 = LuaInject.CallPatch("ArmyInfoItem", "AdjustFactorChanged", new object[] { this, factor }); return; }


    }
	
	public void Start()
	{     
        if(LuaInject.HasPatch("ArmyInfoItem", "Start")) {    object returnObj678 = LuaInject.CallPatch("ArmyInfoItem", "Start", new object[] { this }); return; }


    }

    /// <summary>
    /// Counts the not-enough countdown toward zero. The last step can overshoot, for example 0.01
    /// minus a 0.016 frame gives -0.006, which still stops the countdown.
    /// </summary>
    public void Update()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "Update")) {    object returnObj789 = LuaInject.CallPatch("ArmyInfoItem", "Update", new object[] { this }); return; }


		            if (resNotEnoughTimer > 0)
            {
                resNotEnoughTimer -= Time.deltaTime;
            }
		
	}
	
	public void UpdateTitle()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateTitle")) {    object returnObj890 = LuaInject.CallPatch("ArmyInfoItem", "UpdateTitle", new object[] { this }); return; }


		             // For level 3 the title is the name, a space, then "3" followed by the
		             // localized "level" text; for level 1 or lower only the name is shown.
		             soldierNameLabel.text = (Soldier.Level > 1) ?
        string.Format( "{0} {1}", Soldier.NameText, string.Format("{0}{1}", Soldier.Level, TextManager.GetText("level"))) :
        string.Format("{0}", Soldier.NameText);
		
	}
	
	public void UpdateSoldierProperty()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierProperty")) {    object returnObj901 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierProperty", new object[] { this }); return; }


		             // Shows the soldier's Final values; this is also the handler for the
		             // soldier's level-changed event.
		             soldierHPLabel.text = Soldier.FinalHP.ToString();
        soldierAttackLabel.text = Soldier.FinalAttack.ToString();
        soldierDefenceLabel.text = Soldier.FinalDefence.ToString();
		
	}
	
	public void UpdateSoldierDescription()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierDescription")) {    object returnObj1012 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierDescription", new object[] { this }); return; }


		             soldierDescriptionLabel.text = Soldier.DescriptionText;
		
	}

    public void UpdateSoldierAttribution()
    {
        if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierAttribution")) {    object returnObj1123 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierAttribution", new object[] { this }); return; }


		        // Calls the Lua function GetSoldierData of SoldierModel, takes its first return
		        // value as a table and looks up the entry keyed by this soldier's data ID.
		        LuaInterface.LuaTable tbl = LuaFramework.Util.CallMethod("SoldierModel", "GetSoldierData")[0] as LuaInterface.LuaTable;
        LuaInterface.LuaTable tblData = tbl[Soldier.SoldierData.ID] as LuaInterface.LuaTable;

        // When no entry exists for the ID, the label keeps whatever text it had before.
        if (tblData != null)
        {
            int skillIdPlusskillLv = Convert.ToInt32(tblData["skillIdPlusskillLv"]);
            string soldierAttribution = "";
            // A zero skillIdPlusskillLv empties the label. Otherwise the label reads "( skill name
            // + level )", a newline, then the description, with both text keys built from the
            // combined id, such as soldier_skill_name_ followed by that number.
            if (skillIdPlusskillLv != 0)
            {
                int skillLv = Convert.ToInt32(tblData["skillLv"]);
                soldierAttribution = string.Format("( {0}{1} )", TextManager.GetText(string.Format("soldier_skill_name_{0}", skillIdPlusskillLv)), string.Format("{0}{1}", skillLv, TextManager.GetText("level")));
                soldierAttribution += "\n";
                soldierAttribution += TextManager.GetText(string.Format("soldier_skill_description_{0}", skillIdPlusskillLv));
            }

            soldierAttributionLabel.text = soldierAttribution;
            // Both Lua tables are disposed after use; the outer one is disposed even when no entry
            // was found.
            tblData.Dispose();
        }

        tbl.Dispose();
    }
	
	/// <summary>
	/// Parameterless form for events that pass no argument; forwards null to the overload.
	/// </summary>
	public void UpdateSoldierRelatedResource()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierRelatedResource")) {    object returnObj1234 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierRelatedResource", new object[] { this }); return; }

		UpdateSoldierRelatedResource(null);

    }

    /// <summary>
    /// Ignores which resource changed and rebinds every item. With 2 required resources and 4
    /// items, items 0 and 1 get the resources and are shown, while items 2 and 3 are hidden.
    /// </summary>
    public void UpdateSoldierRelatedResource(IResrouce whichResource)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierRelatedResource")) {    object returnObj1345 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierRelatedResource", new object[] { this, whichResource }); return; }


		             int i;
        for (i = 0; i < Soldier.requiredResourceId.Count; i++)
        {
            Resource resource = GameSystem.Resources[Soldier.requiredResourceId[i]];
            resourceItems[i].ResObeject = resource;
            resourceItems[i].gameObject.SetActive(true);
        }
        // Continues from the index where the first loop stopped, so only the surplus items are
        // hidden.
        for (; i < resourceItems.Length; i++)
        {
            resourceItems[i].gameObject.SetActive(false);
        }
    }

    public void UpdateRecruitButton()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateRecruitButton")) {    object returnObj1456 = LuaInject.CallPatch("ArmyInfoItem", "UpdateRecruitButton", new object[] { this }); return; }


		            // Reads the army info UI's record of groups whose soldier count has been
		            // changed.
		            if (UISystem.Instance.armyInfoUI.changedSoldierDict.ContainsKey(ArmyGroup))
        {
            recruitButtonObject.SetActive(true);
        }
        else
        {
            recruitButtonObject.SetActive(true);
        }
    }

    public void UpdateSoldierNumber()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierNumber")) {    object returnObj1565 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierNumber", new object[] { this }); return; }


		             // The label reads "count/max", for example "45/120".
		             soldierNumberLabel.text = string.Format("{0}/{1}", ArmyGroup.SoldierCount, ArmyGroup.MaxSoldierCount);
        // Skipped during a drag so the slider is not moved under the drag. With 30 of 120 the
        // value is 0.25; Convert.ToSingle forces float division, and a max of 0 sets 0 instead of
        // dividing by zero.
        if (!mIsSliderPressed)
        {
            if (ArmyGroup.MaxSoldierCount > 0) { soldierSlider.value = Convert.ToSingle(ArmyGroup.SoldierCount) / ArmyGroup.MaxSoldierCount; }
            else { soldierSlider.value = 0; }
        }
    }

    public void UpdateFightingPower()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateFightingPower")) {    object returnObj1676 = LuaInject.CallPatch("ArmyInfoItem", "UpdateFightingPower", new object[] { this }); return; }


        
       
    }

    public void UpdateHeroImpact()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateHeroImpact")) {    object returnObj1787 = LuaInject.CallPatch("ArmyInfoItem", "UpdateHeroImpact", new object[] { this }); return; }


		            

    }

    public void UpdateCivilianNumber()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateCivilianNumber")) {    object returnObj1887 = LuaInject.CallPatch("ArmyInfoItem", "UpdateCivilianNumber", new object[] { this }); return; }
         

    }

    public void UpdateMaxSoldierCount()
    { 
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateMaxSoldierCount")) {    object returnObj1965 = LuaInject.CallPatch("ArmyInfoItem", "UpdateMaxSoldierCount", new object[] { this }); return; }

        
    }
	
	public void UpdateSoldierIcons()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateSoldierIcons")) {    object returnObj2032 = LuaInject.CallPatch("ArmyInfoItem", "UpdateSoldierIcons", new object[] { this }); return; }


		             // Every icon shows the soldier's sprite name with a "b" suffix;
		             // MakePixelPerfect resizes the widget to that sprite's native size.
		             for (int i = 0; i < soldierIconItems.Length; i++)
        {
            soldierIconItems[i].iconSprite.spriteName = string.Format("{0}b", Soldier.SpriteNameText);
            soldierIconItems[i].iconSprite.MakePixelPerfect();
        }
    }
	
	/// <summary>
	/// Repaints the whole panel in a fixed order. Every step reads Soldier or ArmyGroup, so it
	/// needs a bound soldier; Reset calls it only in that case, and it also handles the soldier's
	/// ELevel change.
	/// </summary>
	public void UpdateAll()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateAll")) {    object returnObj2111 = LuaInject.CallPatch("ArmyInfoItem", "UpdateAll", new object[] { this }); return; }


		             UpdateTitle();
        UpdateSoldierProperty();
        UpdateSoldierDescription();
        UpdateSoldierAttribution();
        UpdateSoldierRelatedResource(null);
        UpdateSoldierNumber();
        UpdateMaxSoldierCount();
        UpdateAutoAddSoldierButton();
        UpdateSoldierIcons();
        UpdateRecruitButton();
    }
	
	public static int OldAdjustFactor
	{
		get
		{
			return oldAdjustFactor;
		}
		
		set
		{
			oldAdjustFactor = value;
		}
	}
	
	/// <summary>
	/// Static accessor for the factor shared by all panels.
	/// </summary>
	public static int AdjustFactor
	{
		get
		{
			return adjustFactor;
		}
		
		set
		{
			// The patch receives only the value because the setter is static and has no instance.
			if(LuaInject.HasPatch("ArmyInfoItem", "AdjustFactor")) {    object returnObj2298 = LuaInject.CallPatch("ArmyInfoItem", "AdjustFactor", new object[] { value }); return; }


            // The event fires before the field is written, so a handler that reads AdjustFactor
            // still sees the old value; setting the same value raises nothing.
            if (adjustFactor != value)
            {
                if (Event_AdjustFactorChanged != null)
                {
                    Event_AdjustFactorChanged(value);
                }
            }

            adjustFactor = value;
        }
    }

    /// <summary>
    /// Rebuilds the resource-to-soldier conversion from scratch: both lists are cleared, the step
    /// is set to 1, and one input unit is added per required resource. Each input's rate is the
    /// soldier's required amount at the same index, so requiredResourceAmount must line up with
    /// requiredResourceId. For example, a soldier needing 10 of one resource gets an input with
    /// rate 10.
    /// </summary>
    public void InitAdjustNumberControl()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "InitAdjustNumberControl")) {    object returnObj2385 = LuaInject.CallPatch("ArmyInfoItem", "InitAdjustNumberControl", new object[] { this }); return; }


		        adjustNumberControl.inputList.Clear();
        adjustNumberControl.outputList.Clear();

        adjustNumberControl.AdjustNumber = 1;

        if (Soldier != null)
        {
            for (int i = 0; i < Soldier.requiredResourceId.Count; i++)
            {
                AdjustUnit adjustInputUnit = new AdjustUnit();
                adjustInputUnit.unitObject = GameSystem.Resources[Soldier.requiredResourceId[i]];
                // The getter lambdas cast their argument to the expected type and read its live
                // count or limit.
                adjustInputUnit.getCurrentAmount = (object obj) => { return (obj as Resource).Count; };
                adjustInputUnit.getLowerLimit = (object obj) => { return 0; };
                adjustInputUnit.rate = Soldier.requiredResourceAmount[i];
                adjustNumberControl.inputList.Add(adjustInputUnit);
            }

            // The single output is the army group, bounded by 0 and the group's current
            // MaxSoldierCount.
            AdjustUnit adjustOutput = new AdjustUnit();
            adjustOutput.unitObject = ArmyGroup;
            adjustOutput.getCurrentAmount = (object obj) => { return (obj as ArmyGroup).SoldierCount; };
            adjustOutput.getLowerLimit = (object obj) => { return 0; };
            adjustOutput.getUpperLimit = (object obj) => { return (obj as ArmyGroup).MaxSoldierCount; };
            adjustNumberControl.outputList.Add(adjustOutput);
            // Plain assignment replaces any previous handlers instead of adding to them, so a
            // rebuild never leaves two callbacks.
            adjustNumberControl.Event_Transformed = OnTransformed;
            adjustNumberControl.Event_Alert = AlertMsgHandler;
        }
    }

    /// <summary>
    /// Reports the change to the army info UI, plays a sound only when the amount is non-zero, and
    /// advances the tutorial at the Index_AddZhuanJia step once the group holds at least 5
    /// soldiers.
    /// </summary>
    public void RecordAndChangeSoldierPopulationCount(int amount)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "RecordAndChangeSoldierPopulationCount")) {    object returnObj2486 = LuaInject.CallPatch("ArmyInfoItem", "RecordAndChangeSoldierPopulationCount", new object[] {this, amount}); return; }


        UISystem.Instance.armyInfoUI.RecordAndChangeArmyGroupSoldierCount(ArmyGroup, amount);

        if (amount != 0) { SoundSystem.Instance.PlayUISFX("sfx_number_change"); }

        if (TutorialManager.CurrentIndex == TutorialManager.Index_AddZhuanJia)
        {
            if (ArmyGroup.SoldierCount >= 5)
            {
                TutorialManager.NextStep();
            }
        }
    }

    /// <summary>
    /// Callback from the control after a conversion has been applied; passes the applied amount on.
    /// </summary>
    public void OnTransformed(int amount)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "OnTransformed")) {    object returnObj2587 = LuaInject.CallPatch("ArmyInfoItem", "OnTransformed", new object[] {this, amount}); return; }


		        RecordAndChangeSoldierPopulationCount(amount);
    }

    /// <summary>
    /// Reacts only to limit alerts. OK, resumed and the other limit messages return or do nothing.
    /// </summary>
    public void AlertMsgHandler(AlertMsg msg, object eventObject)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "AlertMsgHandler")) {    object returnObj2688 = LuaInject.CallPatch("ArmyInfoItem", "AlertMsgHandler", new object[] {this, msg, eventObject}); return; }


		        if (msg == AlertMsg.OK)
        {
            return;
        }
        else if (msg == AlertMsg.AdjustNumberResumed)
        {
            return;
        }
        else if (msg == AlertMsg.AdjustNumberUpgraded)
        {

        }
        else if (msg == AlertMsg.InputReachLowerLimitAndDoNothing)
        {
            // When a required resource hits its lower limit, that resource is remembered in
            // notEnoughResource and the countdown starts, and the method returns before the
            // civilian check.
            for (int i = 0; i < Soldier.requiredResourceId.Count; i++)
            {
                if (GameSystem.Resources[Soldier.requiredResourceId[i]] == eventObject)
                {
                    notEnoughResource = (eventObject as Resource);
                    ShowResNotEnough(false);
                    return;
                }
            }
            // The civilian worker pool reaching its lower limit starts the same countdown, with
            // the people flag set.
            if (GameSystem.Workers[WorkerId.Civilian] == eventObject)
            {
                ShowResNotEnough(true);
            }
        }
        else if (msg == AlertMsg.OutputReachUpperLimitAndDoNothing)
        {

        }
        else if (msg == AlertMsg.InputReachUpperLimitAndDoNothing)
        {
            if (eventObject == GameSystem.Workers[WorkerId.Civilian])
            {
                // Shows a fixed dialog message when the civilian input reaches its upper limit.
                UISystem.ShowDialog("喵~已达空闲人口上限╰(￣▽￣)╮");
            }
        }
        else if (msg == AlertMsg.OutputReachLowerLimitAndDoNothing)
        {

        }
    }

    /// <summary>
    /// Both this method and ShowNotEnoughAlert only start the 3.6-second countdown that Update
    /// decrements.
    /// </summary>
    public void ShowResNotEnough(bool peopleNotEnough)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ShowResNotEnough")) {    object returnObj2789 = LuaInject.CallPatch("ArmyInfoItem", "ShowResNotEnough", new object[] {this, peopleNotEnough}); return; }


        resNotEnoughTimer = 3.6f;
    }

    public void ShowNotEnoughAlert(string content)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ShowNotEnoughAlert")) {    object returnObj2890 = LuaInject.CallPatch("ArmyInfoItem", "ShowNotEnoughAlert", new object[] {this, content}); return; }


        resNotEnoughTimer = 3.6f;
    }

    public void ConfirmJumpToWorkerBuilding(bool result)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ConfirmJumpToWorkerBuilding")) {    object returnObj2991 = LuaInject.CallPatch("ArmyInfoItem", "ConfirmJumpToWorkerBuilding", new object[] {this, result}); return; }


    }

    /// <summary>
    /// Returns to the main UI, restores the soldier population counts, and closes the save dialog.
    /// </summary>
    public void ConfirmJumpToWorkShop(bool result)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ConfirmJumpToWorkShop")) {    object returnObj3019 = LuaInject.CallPatch("ArmyInfoItem", "ConfirmJumpToWorkShop", new object[] {this, result}); return; }


            UISystem.PopPageStopAt(UISystem.Instance.mainUI);
            UISystem.Instance.armyInfoUI.ResumeSoldierPopulationCount();
            UISystem.CloseSaveDialog();
    }

    /// <summary>
    /// Picks a power-of-ten step from the idle civilian count minus one. For a population of 5001,
    /// 5000 becomes 500 (step 10) and then 50 (step 100), so it returns 100; populations of 100 or
    /// fewer return 1.
    /// </summary>
    public int GetCurrentSuitableAdjustNumber()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "GetCurrentSuitableAdjustNumber")) {    object returnObj3092 = LuaInject.CallPatch("ArmyInfoItem", "GetCurrentSuitableAdjustNumber", new object[] { this }); return Convert.ToInt32(returnObj3092); }


		            int civilianNumber = GameSystem.Workers[WorkerId.Civilian].PopulationCount - 1;
        int suitableAdjustNumber = 1;
        while (civilianNumber > 99)
        {
            civilianNumber /= 10;
            // Stops multiplying near int.MaxValue so the step cannot overflow.
            if (suitableAdjustNumber < int.MaxValue / 10)
            {
                suitableAdjustNumber *= 10;
            }
        }

        return suitableAdjustNumber;
    }

    public void SetAdjustNumberSuitable()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "SetAdjustNumberSuitable")) {    object returnObj3193 = LuaInject.CallPatch("ArmyInfoItem", "SetAdjustNumberSuitable", new object[] { this }); return; }


    }

    public void ButtonChooseHeroOnClick()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ButtonChooseHeroOnClick")) {    object returnObj3228 = LuaInject.CallPatch("ArmyInfoItem", "ButtonChooseHeroOnClick", new object[] { this }); return; }


		              SoundSystem.Instance.PlayUISFX("sfx_button_press");

        // Loads the hero choosing UI asynchronously; SceneUILoadFinished runs when the load
        // completes.
        StartCoroutine(GOSceneManager.Instance.LoadSceneUIAsync("HeroChoosingUI", true, SceneUILoadFinished));

        // At the Index_EnterChooseHero tutorial step, advances the tutorial and turns the grid
        // panel's scroll view back on.
        if (TutorialManager.CurrentIndex == TutorialManager.Index_EnterChooseHero)
        {
            TutorialManager.NextStep();
            UISystem.Instance.armyInfoUI.gridPanel.GetComponent<UIScrollView>().enabled = true;
        }
    }

    public void SceneUILoadFinished(GameObject go)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "SceneUILoadFinished")) {    object returnObj3329 = LuaInject.CallPatch("ArmyInfoItem", "SceneUILoadFinished", new object[] {this, go}); return; }


		            // Activates the loaded UI, then fills it one frame later through
		            // UIShowFinished.
		            go.SetActive(true);
        StartCoroutine(UIShowFinished());
    }

    public IEnumerator UIShowFinished()
    {
		// Inside an iterator, a patch result is yielded once and the coroutine then ends.
		if(LuaInject.HasPatch("ArmyInfoItem", "UIShowFinished")) {    object returnObj3430 = LuaInject.CallPatch("ArmyInfoItem", "UIShowFinished", new object[] {this}); yield return returnObj3430; yield break; }


		        // Waits one frame so the newly activated hero choosing UI has run a frame before
		        // it is refreshed and given this group.
		        yield return 0;

        UISystem.Instance.heroChoosingUI.RefreshSlotNameLabel(true);
        UISystem.Instance.heroChoosingUI.EnterMeWithStorage(ArmyGroup);

    }

    public void ButtonAutoChooseHeroOnClick()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ButtonAutoChooseHeroOnClick")) {    object returnObj3531 = LuaInject.CallPatch("ArmyInfoItem", "ButtonAutoChooseHeroOnClick", new object[] { this }); return; }


    }

    public void SceneUILoadFinished2(GameObject go)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "SceneUILoadFinished2")) {    object returnObj3632 = LuaInject.CallPatch("ArmyInfoItem", "SceneUILoadFinished2", new object[] {this, go}); return; }


    }

    public IEnumerator UIShowFinished2()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UIShowFinished2")) {    object returnObj3733 = LuaInject.CallPatch("ArmyInfoItem", "UIShowFinished2", new object[] {this}); yield return returnObj3733; yield break; }


        yield return 0;
    }

    public void ButtonAutoAddSoldierOnClick()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ButtonAutoAddSoldierOnClick")) {    object returnObj3834 = LuaInject.CallPatch("ArmyInfoItem", "ButtonAutoAddSoldierOnClick", new object[] { this }); return; }


		        // Acts only while the group is below capacity. The auto-add dialog opens only for
		        // a dispatchable group or one at Pos 0; otherwise a message is shown. The
		        // population count is restored in both branches.
		        if (ArmyGroup.SoldierCount < ArmyGroup.MaxSoldierCount)
        {
            if (ArmyGroup.Dispatchable || ArmyGroup.Pos == 0)
            {
                UISystem.Instance.armyInfoUI.ResumeSoldierPopulationCount();
                UISystem.CloseSaveDialog();
                UISystem.Instance.armyInfoUI.ShowAutoAddSoldierDialog(ArmyGroup);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
                UISystem.Instance.armyInfoUI.ResumeSoldierPopulationCount();
            }
        }
    }

    public void ButtonRecruitOnClick()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "ButtonRecruitOnClick")) {    object returnObj3935 = LuaInject.CallPatch("ArmyInfoItem", "ButtonRecruitOnClick", new object[] { this }); return; }


		        // Recruitment uses the same dispatch rule as auto-add; a refused request restores
		        // the population count.
		        if (ArmyGroup.Dispatchable || ArmyGroup.Pos == 0)
        {
            UISystem.Instance.armyInfoUI.RecruitSoldier(ArmyGroup);
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
            UISystem.Instance.armyInfoUI.ResumeSoldierPopulationCount();
        }
    }

    public void CloseOnClick()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "CloseOnClick")) {    object returnObj4036 = LuaInject.CallPatch("ArmyInfoItem", "CloseOnClick", new object[] { this }); return; }


		        SoundSystem.Instance.PlayUISFX("sfx_soldier_confirm");
        UISystem.Instance.armyInfoUI.SetPageVisible(false);
    }

    /// <summary>
    /// Turns a slider position into a soldier-count change. For example, a value of 0.5 with a max
    /// of 120 gives 60; with 45 current soldiers the requested amount is 15.
    /// </summary>
    public void OnSliderDrag()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "OnSliderDrag")) {    object returnObj4137 = LuaInject.CallPatch("ArmyInfoItem", "OnSliderDrag", new object[] { this }); return; }


		        // Ignored while an adjust button is held, so the two inputs do not compete.
		        if (mIsAdjustButtonPressed) { return; }

        mIsSliderPressed = true;
        // Convert.ToInt32 on a float rounds to the nearest integer, sending exact halves to the
        // even neighbor.
        int soldierCountByUI = Convert.ToInt32(soldierSlider.value * ArmyGroup.MaxSoldierCount);
        int amount = soldierCountByUI - ArmyGroup.SoldierCount;
        // ForceTransform returns the amount it actually applied, which can be smaller when
        // resources or limits run out.
        int validAmount = adjustNumberControl.ForceTransform(amount);

        // When less than the requested amount was applied, the slider snaps back to the real count
        // ratio, using the same zero-max guard as UpdateSoldierNumber.
        if (validAmount != amount)
        {
            if (ArmyGroup.MaxSoldierCount > 0) { soldierSlider.value = Convert.ToSingle(ArmyGroup.SoldierCount) / ArmyGroup.MaxSoldierCount; }
            else { soldierSlider.value = 0; }
        }


        // The flag is cleared before returning, so later count events may move the slider again.
        mIsSliderPressed = false;
    }
    public void OnSliderDragFinished()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "OnSliderDragFinished")) {    object returnObj4238 = LuaInject.CallPatch("ArmyInfoItem", "OnSliderDragFinished", new object[] { this }); return; }


		        mIsSliderPressed = false;
	}
	
	/// <summary>
	/// Scans the required resources for the smallest stock, storing that count and its id converted
	/// to a number. Because miniCountRes is never reset, a lower value from an earlier call is
	/// kept.
	/// </summary>
	public void GetDenominator()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "GetDenominator")) {    object returnObj4339 = LuaInject.CallPatch("ArmyInfoItem", "GetDenominator", new object[] { this }); return; }


		            for (int i = 0; i < Soldier.requiredResourceId.Count; i++)
            {
                if (GameSystem.Resources[Soldier.requiredResourceId[i]].Count < miniCountRes)
                {
                    miniCountResID = Convert.ToInt32(Soldier.requiredResourceId[i]);
                    miniCountRes = GameSystem.Resources[Soldier.requiredResourceId[i]].Count;
                }
            }
	}
	
	/// <summary>
	/// Returns the slot after the last filled hero slot. For example, 2 heroes with a maximum of 4
	/// gives slot 2, while a full group or no soldier gives null.
	/// </summary>
	public Transform GetCurrentEffectLiuGuangTransform()
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "GetCurrentEffectLiuGuangTransform")) {    object returnObj4442 = LuaInject.CallPatch("ArmyInfoItem", "GetCurrentEffectLiuGuangTransform", new object[] { this }); return (Transform)returnObj4442; }


		            if (Soldier == null)
            {
                return null;
            }

            int heroCount = mArmyGroup.Heros.Count;
            if (heroCount >= Soldier.HeroMaxCount)
            {
                return null;
            }

            return heroSlotList[heroCount];
    }
	
	/// <summary>
	/// Attaches the effect to the next free hero slot, makes sure it is active, and follows
	/// hero-list and hero-max changes. StopEffectLiuGuang removes those subscriptions and drops the
	/// effect.
	/// </summary>
	public void PlayEffectLiuGuang(Transform effect)
	{
		if(LuaInject.HasPatch("ArmyInfoItem", "PlayEffectLiuGuang")) {    object returnObj4543 = LuaInject.CallPatch("ArmyInfoItem", "PlayEffectLiuGuang", new object[] {this, effect}); return; }


		        currentEffect = effect;
        UpdateEffectLiuGuang();

        if (!effect.gameObject.activeSelf)
        {
            effect.gameObject.SetActive(true);
        }

        mArmyGroup.Event_Heros_Changed += UpdateEffectLiuGuang;
        Soldier.Event_HeroMaxCount_Changed += UpdateEffectLiuGuang;
    }

    public void StopEffectLiuGuang()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "StopEffectLiuGuang")) {    object returnObj4644 = LuaInject.CallPatch("ArmyInfoItem", "StopEffectLiuGuang", new object[] { this }); return; }


		        mArmyGroup.Event_Heros_Changed -= UpdateEffectLiuGuang;
        Soldier.Event_HeroMaxCount_Changed -= UpdateEffectLiuGuang;
        currentEffect = null;
    }

    /// <summary>
    /// Moves the effect to the origin of the next free slot and shows it, or hides it when all
    /// slots are full; with no current effect, nothing happens.
    /// </summary>
    public void UpdateEffectLiuGuang()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateEffectLiuGuang")) {    object returnObj4745 = LuaInject.CallPatch("ArmyInfoItem", "UpdateEffectLiuGuang", new object[] { this }); return; }


		        Transform toParent = GetCurrentEffectLiuGuangTransform();
        if (toParent != null && currentEffect != null)
        {
            currentEffect.parent = toParent;
            currentEffect.localPosition = new Vector3(0, 0, 0);
            currentEffect.gameObject.SetActive(true);
        }
        else if (toParent == null && currentEffect != null)
        {
            currentEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Overload that matches events which pass a Hero; the hero is ignored and the placement is
    /// recalculated.
    /// </summary>
    public void UpdateEffectLiuGuang(Hero whichHero)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateEffectLiuGuang")) {    object returnObj4846 = LuaInject.CallPatch("ArmyInfoItem", "UpdateEffectLiuGuang", new object[] {this, whichHero}); return; }


		        UpdateEffectLiuGuang();
    }

    public void UpdateAutoChooseHeroButton()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateAutoChooseHeroButton")) {    object returnObj4947 = LuaInject.CallPatch("ArmyInfoItem", "UpdateAutoChooseHeroButton", new object[] { this }); return; }


    }

    public void UpdateAutoChooseHeroButton(Hero whichHero)
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateAutoChooseHeroButton")) {    object returnObj5048 = LuaInject.CallPatch("ArmyInfoItem", "UpdateAutoChooseHeroButton", new object[] {this, whichHero}); return; }


		        UpdateAutoChooseHeroButton();
    }

    public void UpdateAutoAddSoldierButton()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "UpdateAutoAddSoldierButton")) {    object returnObj5149 = LuaInject.CallPatch("ArmyInfoItem", "UpdateAutoAddSoldierButton", new object[] { this }); return; }


        // Press is true while the group is below its maximum, matching the condition
        // ButtonAutoAddSoldierOnClick checks.
        autoAddSoldierButton.Press = ArmyGroup.SoldierCount < ArmyGroup.MaxSoldierCount;
    }

    public void AdjustButtonPressed()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "AdjustButtonPressed")) {    object returnObj5250 = LuaInject.CallPatch("ArmyInfoItem", "AdjustButtonPressed", new object[] { this }); return; }


		        mIsAdjustButtonPressed = true;
    }

    public void AdjustButtonReleased()
    {
		if(LuaInject.HasPatch("ArmyInfoItem", "AdjustButtonReleased")) {    object returnObj5351 = LuaInject.CallPatch("ArmyInfoItem", "AdjustButtonReleased", new object[] { this }); return; }


		        mIsAdjustButtonPressed = false;
    }
}
