/*
 * Drives one cell of a hero-choosing list: it binds to a HeroChoosingIntermediate and shows that
 * hero's portrait, name, level, stars, skills, state and selection, plus a stat panel. Assigning
 * HeroChoosingIntermediate subscribes to the hero's events and to heroChoosingUI's storage-changed
 * event, then calls UpdateAll so the cell redraws itself when the data changes. RenewSortType
 * reads the storage type currently being filled and picks two delegates: updateSortPropertyAction,
 * which chooses the stat panel, and tokenOnClickAction, which chooses how a click on the token
 * selects the hero. OnDestroy undoes the subscriptions that the setter made.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class HeroChoosingItem : MonoBehaviour
{
    public UISprite     heroImageSprite;
    public UILabel      heroNameLable;
    public UISprite     heroSlotSprite;
    public UILabel      heroLevelLabel1;
    public UILabel      heroLevelLabel2;
    public UISprite     heroSlotOutlineSprite;
    public GameObject   evoOnceContent;
    public GameObject   evoTwiceContent;
    public UISprite[]   evoOnceSpriteArray;
    public UISprite[]   evoTwiceSpriteArray;
    public UISprite     evoBackgroundSprite;
    public GameObject[] stars;
    public UILabel      heroStateValueLabel;

    public UILabel      eLevelLabel;
    public UISprite     tokenSprite;
    public UISprite     outLineSprite;

    public GameObject   content1;
    public GameObject   content2;
    public GameObject   content3;
    public GameObject   skillcontent;
    public UILabel      content1NameLabel1;
    public UILabel      content1ValueLabel1;
    public UILabel      content2NameLabel1;
    public UILabel      content2ValueLabel1;
    public UILabel      content2NameLabel2;
    public UILabel      content2ValueLabel2;
    public UILabel      content2NameLabel3;
    public UILabel      content2ValueLabel3;
    public UILabel      content2NameLabel4;
    public UILabel      content2ValueLabel4;
    public UILabel      content2NameLabel5;
    public UILabel      content2ValueLabel5;
    public GameObject   content2Cover;
    public UILabel      content3LevelLabel;
    public UILabel      content3HeroSoulCountLabel;
    public UILabel      content3LeftTimeLabel;
    public UILabel      content3NoBuffLabel;
    public UILabel      content3SacrificeNameLabel;
    public UISprite     content3SacrificeBackgroundSprite;

    /// <summary>
    /// Pool of skill slots filled by UpdateHeroSkill; it must hold at least as many items as any
    /// bound hero has skills.
    /// </summary>
    public List<HeroSkillItem> heroSkillItemList = new List<HeroSkillItem>();

    /// <summary>
    /// Stat-panel renderer that UpdateSortProperty invokes; Awake sets it first and RenewSortType
    /// swaps it per storage type.
    /// </summary>
    public Action updateSortPropertyAction;

    /// <summary>
    /// Starts as a no-op so a click before RenewSortType has run does nothing; RenewSortType
    /// replaces it with one of the HandlerTokenOnClick methods.
    /// </summary>
    public Action tokenOnClickAction = () => { };

    /// <summary>
    /// Assigning this public field directly skips the property setter, so no events are subscribed
    /// and the cell is not redrawn.
    /// </summary>
    public HeroChoosingIntermediate heroChoosingIntermediate;

    public HeroChoosingIntermediate HeroChoosingIntermediate
    {
        get { return heroChoosingIntermediate; }
        set
        {
            // Handlers are removed from the old hero first, so rebinding the cell to another hero
            // does not leave it listening to two heroes or register the same handler twice.
            if (heroChoosingIntermediate != null && heroChoosingIntermediate.Hero != null)
            {
                heroChoosingIntermediate.Hero.Event_LevelChanged -= UpdateSortProperty;
                heroChoosingIntermediate.Hero.Event_FinalPropertyChanged -= UpdateSortProperty;
                heroChoosingIntermediate.Hero.Event_StateChanged -= UpdateHeroState;
                heroChoosingIntermediate.Hero.Event_StateChanged -= UpdateHeroStateColor;
                heroChoosingIntermediate.Hero.Event_LevelChanged -= UpdateHeroLevel;
                heroChoosingIntermediate.Hero.Event_ELevelChanged -= UpdateHeroName;
                heroChoosingIntermediate.Event_SelectedState_Changed -= UpdateSelectedState;

                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= RenewSortType;
                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= UpdateHeroStateColor;
                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= ResetAnimation;
            }

            heroChoosingIntermediate = value;

            // When value or its Hero is null, nothing is subscribed and UpdateAll is skipped, so
            // the labels keep showing the previous hero.
            if (heroChoosingIntermediate != null && heroChoosingIntermediate.Hero != null)
            {
                heroChoosingIntermediate.Hero.Event_LevelChanged += UpdateSortProperty;
                heroChoosingIntermediate.Hero.Event_FinalPropertyChanged += UpdateSortProperty;
                heroChoosingIntermediate.Hero.Event_StateChanged += UpdateHeroState;
                heroChoosingIntermediate.Hero.Event_StateChanged += UpdateHeroStateColor;
                heroChoosingIntermediate.Hero.Event_LevelChanged += UpdateHeroLevel;
                heroChoosingIntermediate.Hero.Event_ELevelChanged += UpdateHeroName;
                heroChoosingIntermediate.Event_SelectedState_Changed += UpdateSelectedState;

                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed += RenewSortType;
                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed += UpdateHeroStateColor;
                UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed += ResetAnimation;

                UpdateAll();
            }
        }
    }

    public SortType sortType;

    public SortType SortType
    {
        get { return sortType; }
        set
        {
            // The change is compared before the assignment, so the panel is redrawn only on a real
            // change; for that reason UpdateAll also calls UpdateSortProperty directly.
            bool flag = sortType == value;
            sortType = value;
            if (!flag)
            {
                UpdateSortProperty();
            }
        }
    }

    public void Awake()
    {
        // Gives UpdateSortProperty a handler before RenewSortType has chosen one, so an early call
        // shows the default content1 layout.
        updateSortPropertyAction = UpdateSortPropertyByNull;
    }

    public void UpdateHeroImage()
    {
        // The head atlas is shared through a static dictionary; when it is missing, LoadAtlas
        // loads it and the callback makes the same three assignments once it is ready.
        if (HeadIconForScaleItem.AtlasDict.ContainsKey("HeroHeadAtlas"))
        {
            heroImageSprite.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
            heroImageSprite.width = heroImageSprite.height = 88;
            heroImageSprite.spriteName = this.HeroChoosingIntermediate.Hero.HeadSpriteNameText;
        }
        else
        {
            HeadIconForScaleItem.LoadAtlas("HeroHeadAtlas", "heroheadatlas",
                                           () =>
                                           {
                                               heroImageSprite.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
                                               heroImageSprite.width = heroImageSprite.height = 88;
                                               heroImageSprite.spriteName =
                                                   this.HeroChoosingIntermediate.Hero.HeadSpriteNameText;
                                           });
        }

        // Quality is used one-based: Quality 1 reads index 0 of the outline name array, so a
        // Quality of 0 or above the array length would throw.
        heroSlotOutlineSprite.spriteName =
            Constant.qualityOutlineSpriteNameArray2[this.HeroChoosingIntermediate.Hero.HeroData.Quality - 1];

        //评级 头像描边
        outLineSprite.spriteName =
            Constant.qualityOutlineSpriteNameArray2[this.HeroChoosingIntermediate.Hero.HeroData.Quality - 1];

        // ELevel 1 shows the single-evolution decoration and ELevel 2 the double one, each sprite
        // chosen by quality; any other ELevel hides both.
        if (this.HeroChoosingIntermediate.Hero.ELevel == 1)
        {
            evoOnceContent.SetActive(true);
            evoTwiceContent.SetActive(false);
            for (int i = 0; i < evoOnceSpriteArray.Length; i++)
            {
                evoOnceSpriteArray[i].spriteName =
                    Constant.evolutionOnceDecorationSpriteNameArray[this.HeroChoosingIntermediate.Hero.HeroData.Quality -
                                                                    1];
            }
        }
        else if (this.HeroChoosingIntermediate.Hero.ELevel == 2)
        {
            evoOnceContent.SetActive(false);
            evoTwiceContent.SetActive(true);
            for (int i = 0; i < evoTwiceSpriteArray.Length; i++)
            {
                evoTwiceSpriteArray[i].spriteName =
                    Constant.evolutionTwiceDexorationSpriteNameArray[
                        this.HeroChoosingIntermediate.Hero.HeroData.Quality - 1];
            }
        }
        else
        {
            evoOnceContent.SetActive(false);
            evoTwiceContent.SetActive(false);
        }
    }

    /// <summary>
    /// Overload matching the hero's ELevelChanged event signature; the hero argument is ignored
    /// because the bound hero is read again.
    /// </summary>
    public void UpdateHeroName(Hero a)
    {
        UpdateHeroName();
    }

    public void UpdateHeroName()
    {
        heroNameLable.text = this.HeroChoosingIntermediate.Hero.NameText;
    }

    public void UpdateHeroState()
    {
        // A free hero shows its own StateText; a busy hero is described from its storage, and when
        // that storage is null the label is left unchanged.
        if (this.HeroChoosingIntermediate.Hero.State == HeroState.Free)
        {
            heroStateValueLabel.text = this.HeroChoosingIntermediate.Hero.StateText;
        }
        else if (this.HeroChoosingIntermediate.Hero.IHeroStorage != null)
        {
            switch (this.HeroChoosingIntermediate.Hero.IHeroStorage.HeroStorageType)
            {
                case HeroStorageType.building:
                    heroStateValueLabel.text =
                        GameSystem.Buildings[(BuildingId)this.HeroChoosingIntermediate.Hero.IHeroStorage.Id].
                            NameText;
                    break;
                case HeroStorageType.invadeSoldier:
                    heroStateValueLabel.text =
                        GameSystem.Soldiers[(SoldierId)this.HeroChoosingIntermediate.Hero.IHeroStorage.Id].NameText;
                    break;
                case HeroStorageType.familyTeam:
                    // Localization keys are built from the numeric state, so a state whose integer
                    // value is 3 looks up "hero_state_3".
                    heroStateValueLabel.text =
                        LocalizationTool.GetText(string.Format("hero_state_{0}",
                                                                   Convert.ToInt32(
                                                                       this.HeroChoosingIntermediate.Hero.State)));
                    break;
                case HeroStorageType.attackCityPreparedSoldier:
                    heroStateValueLabel.text =
                        LocalizationTool.GetText(string.Format("hero_state_{0}",
                                                                   Convert.ToInt32(
                                                                       this.HeroChoosingIntermediate.Hero.State))) + " " +
                        GameSystem.Soldiers[(SoldierId)this.HeroChoosingIntermediate.Hero.IHeroStorage.Id].NameText;

                    break;
                case HeroStorageType.attackCityDispatchedSoldier:
                    heroStateValueLabel.text =
                        LocalizationTool.GetText(string.Format("hero_state_{0}",
                                                                   Convert.ToInt32(
                                                                       this.HeroChoosingIntermediate.Hero.State)));
                    break;
                case HeroStorageType.armyGroup:
                    // The army-group text is a format string: {0} gets the legion name, or the
                    // kings_combat text while the chooser is open for the SpaceBattle legion, and
                    // {1} gets the soldier name.
                    ArmyGroup a = this.HeroChoosingIntermediate.Hero.IHeroStorage as ArmyGroup;
                    if (UISystem.Instance.heroChoosingUI.legionIndex != (int)OfficialLegionIndex.SpaceBattle)
                        heroStateValueLabel.text = string.Format(
                            LocalizationTool.GetText(string.Format("hero_state_{0}",
                                                                       Convert.ToInt32(
                                                                           this.HeroChoosingIntermediate.Hero.State))),
                            a.Legion.LegionName, a.Soldier.NameText);
                    else
                        heroStateValueLabel.text = string.Format(
                            LocalizationTool.GetText(string.Format("hero_state_{0}",
                                                                       Convert.ToInt32(
                                                                           this.HeroChoosingIntermediate.Hero.State))),
                            TextManager.GetText("kings_combat"), a.Soldier.NameText);

                    break;
                default:
                    // Storage types without their own case show a fixed literal text.
                    heroStateValueLabel.text = "失联中";
                    break;
            }
        }
    }

    /// <summary>
    /// Picks one of three byte RGBA colors: the hero is already in the storage being edited, the
    /// hero is free (no storage), or the hero sits in some other storage.
    /// </summary>
    public void UpdateHeroStateColor(IHeroStorage whichStorage)
    {
        if (this.HeroChoosingIntermediate.Hero.IHeroStorage == whichStorage)
        {
            heroStateValueLabel.color = Constant.ColorByteToFloat(7, 76, 12, 255);
        }
        else if (this.HeroChoosingIntermediate.Hero.IHeroStorage == null)
        {
            heroStateValueLabel.color = Constant.ColorByteToFloat(31, 176, 35, 255);
        }
        else
        {
            heroStateValueLabel.color = Constant.ColorByteToFloat(156, 168, 26, 255);
        }
    }

    /// <summary>
    /// Overload for the hero's StateChanged event; it compares against the storage currently open
    /// in heroChoosingUI.
    /// </summary>
    public void UpdateHeroStateColor(Hero whichHero)
    {
        UpdateHeroStateColor(UISystem.Instance.heroChoosingUI.IHeroStorage);
    }

    public void UpdateHeroState(Hero whichHero)
    {
        UpdateHeroState();
    }

    /// <summary>
    /// Shows the token and tints the slot while the hero is selected, otherwise hides the token and
    /// greys the slot; it runs on the intermediate's SelectedState event.
    /// </summary>
    public void UpdateSelectedState()
    {
        if (this.HeroChoosingIntermediate.IsSelected)
        {
            tokenSprite.gameObject.SetActive(true);
            heroSlotSprite.color = new Color(0.9216f, 0.2549f, 0.4353f, 0.9f);
        }
        else
        {
            tokenSprite.gameObject.SetActive(false);
            heroSlotSprite.color = new Color(0.8f, 0.8f, 0.8f, 0.9f);
        }
    }

    /// <summary>
    /// Invokes whatever renderer RenewSortType last chose, so level and stat changes always refresh
    /// the panel that is on screen.
    /// </summary>
    public void UpdateSortProperty()
    {
        updateSortPropertyAction();
    }

    public void UpdateSortProperty(Hero whichHero)
    {
        UpdateSortProperty();
    }

    /// <summary>
    /// The index i is shared by both loops: the first fills one slot per skill and the second hides
    /// the rest, so 2 skills in a 4-slot pool show slots 0 and 1 and hide slots 2 and 3. With no
    /// hero, every slot is hidden.
    /// </summary>
    public void UpdateHeroSkill()
    {
        int i = 0;
        if (this.HeroChoosingIntermediate.Hero != null)
        {
            for (; i < this.HeroChoosingIntermediate.Hero.heroSkillList.Count; i++)
            {
                heroSkillItemList[i].gameObject.SetActive(true);
                heroSkillItemList[i].HeroSkill = this.HeroChoosingIntermediate.Hero.heroSkillList[i];
            }
        }

        for (; i < heroSkillItemList.Count; i++)
        {
            heroSkillItemList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Turns on the first DisPlayStar stars and off the remainder, so 3 stars out of 5 objects
    /// activates indices 0 to 2 and hides 3 and 4; DisPlayStar must not exceed stars.Length.
    /// </summary>
    public void UpdateHeroELevelSprite()
    {
        int i = 0;

        for (i = 0; i < heroChoosingIntermediate.Hero.DisPlayStar; i++)
        {
            stars[i].SetActive(true);
        }

        for (; i < stars.Length; i++)
        {
            stars[i].SetActive(false);
        }
    }

    public void UpdateHeroLevel()
    {
        // The localized "level_" text is a format string whose {0} gets the level; the same text
        // goes to both header labels and to the content3 label.
        heroLevelLabel1.text = string.Format(LocalizationTool.GetText("level_"), this.HeroChoosingIntermediate.Hero.Level.ToString());
        heroLevelLabel2.text = string.Format(LocalizationTool.GetText("level_"), this.HeroChoosingIntermediate.Hero.Level.ToString());
        content3LevelLabel.text = string.Format(LocalizationTool.GetText("level_"), this.HeroChoosingIntermediate.Hero.Level.ToString());
    }

    public void UpdateHeroLevel(Hero whichHero)
    {
        UpdateHeroLevel();
    }

    /// <summary>
    /// RenewSortType runs first so that the click handler and panel renderer match the current
    /// storage before UpdateSortProperty draws the panel.
    /// </summary>
    public void UpdateAll()
    {
        RenewSortType(UISystem.Instance.heroChoosingUI.IHeroStorage);
        UpdateHeroStateColor(UISystem.Instance.heroChoosingUI.IHeroStorage);
        UpdateHeroImage();
        UpdateHeroName();
        UpdateHeroLevel();
        UpdateHeroState();
        UpdateSelectedState();
        UpdateSortProperty();
        UpdateHeroSkill();
        UpdateHeroELevelSprite();
    }

    /// <summary>
    /// Entry point for the token; the sound always plays, and the actual behavior is whatever
    /// handler RenewSortType installed.
    /// </summary>
    public void TokenOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        tokenOnClickAction();
    }

    public void HandlerTokenOnClickForMultiSelection()
    {
        DoAnimation();
        SoundSystem.Instance.PlayUISFX("sfx_button_press", false);

        // 军团派遣不能在出征时
        //获取军团和军团队列索引         
        bool flag = true;
        string param = UISystem.Instance.heroChoosingUI.GetParam();

        // The parameter for army dispatch has the form "army_i|j": "army_2|5" becomes ["2", "5"],
        // so legion index 2 and army-group index 5.
        if (param != string.Empty && param.Contains("army"))
        {
            string[] temp = param.Replace("army_", string.Empty).Split('|');
            int index_j = Convert.ToInt32(temp[1]);
            int index_i = Convert.ToInt32(temp[0]);
            // Selection is blocked only when the army-group UI exists, the legion is not
            // dispatchable, the group's Pos is not 0, and the screen is not in kings combat.
            if (UISystem.Instance.armyGroupUI != null && !GameSystem.GetLegion(index_i).Dispatchable
                 && GameSystem.GetLegion(index_i).ArmyGroupList[index_j].Pos != 0
                && !UISystem.Instance.armyGroupUI.IsKingsCombat())
            {
                flag = false;
            }
        }
        if (!flag)
        {
            UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
        }
        else
        {
            // The requested state is the opposite of the current one, so a click toggles
            // selection; IsSelected is read after the call, so the tutorial advances only when the
            // call succeeded and the hero is selected afterwards.
            if (UISystem.Instance.heroChoosingUI.TrySelectOneMoreHero(this.HeroChoosingIntermediate, !this.HeroChoosingIntermediate.IsSelected)
                && this.HeroChoosingIntermediate.IsSelected)
            {
                // Advances the tutorial only while it is waiting at its choose-hero step.
                if (TutorialManager.CurrentIndex == TutorialManager.Index_ChooseHero)
                    TutorialManager.NextStep();

            }
        }
    }

    public void HandlerTokenOnClickForTrainingSelection()
    {

    }

    public void HandlerTokenOnClickForAltarSelection()
    {

    }

    /// <summary>
    /// Asks HeroDispatch whether this hero may join the storage currently open; on refusal, the out
    /// code picks a localized reason, for example code 2 reads "hero_undispatchable_reason_2", and
    /// the selection is not made.
    /// </summary>
    public void HandlerTokenOnClickForFamilyTeamSelection()
    {
        UndispatchableCode undispatchableCode = UndispatchableCode.none;

        HerpDispatchPossibility herpDispatchPossibility = HeroDispatch.DiapatchPossibility(this.HeroChoosingIntermediate.Hero, UISystem.Instance.heroChoosingUI.IHeroStorage, out undispatchableCode);

        if (herpDispatchPossibility == HerpDispatchPossibility.undispatchable)
        {
            UISystem.ShowDialog(
                LocalizationTool.GetText(string.Format("hero_undispatchable_reason_{0}", Convert.ToInt32(undispatchableCode))), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
            return;
        }

        UISystem.Instance.heroChoosingUI.SelectHeroForFamilyTeam(this.HeroChoosingIntermediate);
    }

    public void HandlerTokenOnClickForActivityRechargeReturnChooseHero()
    {
        // Hands the chosen hero's data ID to the Lua controller's FinishedChooseingHeroPush and
        // does nothing else on the C# side.
        LuaFramework.Util.CallMethod("ActivityRechargeReturnUICtrl", "FinishedChooseingHeroPush", this.HeroChoosingIntermediate.Hero.HeroData.ID);
    }

    public void JumpToHeroDetail(bool flag)
    {

    }

    /// <summary>
    /// Restarts the TweenScale on this object from its start values, so repeated clicks replay the
    /// full animation.
    /// </summary>
    public void DoAnimation()
    {
        TweenScale tweenScale = this.GetComponent<TweenScale>();
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();
    }

    /// <summary>
    /// Runs on every storage change: it rewinds the tween and enables it so the cell animates again
    /// for the new storage.
    /// </summary>
    public void ResetAnimation(IHeroStorage whichStorage)
    {
        TweenScale tweenScale = this.GetComponent<TweenScale>();
        tweenScale.ResetToBeginning();
        tweenScale.enabled = true;
    }

    /// <summary>
    /// The renderer and click handler are assigned before SortType because the SortType setter
    /// calls UpdateSortProperty, which invokes the renderer that is current at that moment.
    /// </summary>
    public void RenewSortType(IHeroStorage whichStorage)
    {
        if (whichStorage != null)
        {
            switch (whichStorage.HeroStorageType)
            {
                case HeroStorageType.invadeSoldier:
                case HeroStorageType.armyGroup:
                case HeroStorageType.attackCityPreparedSoldier:
                case HeroStorageType.familyFightTeam:
                    updateSortPropertyAction = UpdateSortPropertyByLeadership;
                    tokenOnClickAction = HandlerTokenOnClickForMultiSelection;
                    SortType = SortType.ByLeadership;
                    break;
                // Buildings show the polity value while the recorded SortType is ByWisdom.
                case HeroStorageType.building:
                    updateSortPropertyAction = UpdateSortPropertyByPolity;
                    tokenOnClickAction = HandlerTokenOnClickForMultiSelection;
                    SortType = SortType.ByWisdom;
                    break;
                case HeroStorageType.training:
                    updateSortPropertyAction = UpdateSortPropertyByAll;
                    tokenOnClickAction = HandlerTokenOnClickForTrainingSelection;
                    SortType = SortType.ByAll;
                    break;
                // Family-team and activity-recharge storages both use the five-stat family panel
                // and differ only in their click handler.
                case HeroStorageType.familyTeam:
                    updateSortPropertyAction = UpdateSortPropertyByFamily;
                    tokenOnClickAction = HandlerTokenOnClickForFamilyTeamSelection;
                    SortType = SortType.ByAll;
                    break;
                case HeroStorageType.activityRecharge:
                    updateSortPropertyAction = UpdateSortPropertyByFamily;
                    tokenOnClickAction = HandlerTokenOnClickForActivityRechargeReturnChooseHero;
                    SortType = SortType.ByAll;
                    break;
                case HeroStorageType.heroGroup:
                    updateSortPropertyAction = UpdateSortPropertyByLeadership;
                    tokenOnClickAction = HandlerTokenOnClickForMultiSelection;
                    SortType = SortType.ByLeadership;
                    break;
                default:
                    updateSortPropertyAction = UpdateSortPropertyByNull;
                    tokenOnClickAction = () => { };
                    SortType = SortType.ByNull;
                    break;
            }
        }
        else
        {
            // With no storage open, only SortType is reset; the previous renderer and click
            // handler stay in place.
            SortType = SortType.ByNull;
        }
    }

    public void HeroIconOnClick()
    {
        // The detail dialog is suppressed while choosing for the SpaceBattle legion.
        if (UISystem.Instance.heroChoosingUI.legionIndex != (int)OfficialLegionIndex.SpaceBattle)
            UISystem.ShowHeroDetailDialog(heroChoosingIntermediate.Hero, TextManager.GetText("hero_details_title"), null, true);
    }

    /// <summary>
    /// Writes only the content1 labels and leaves panel visibility untouched, unlike the leadership
    /// and polity renderers.
    /// </summary>
    public void UpdateSortPropertyByForce()
    {

        content1NameLabel1.gameObject.SetActive(true);
        content1ValueLabel1.gameObject.SetActive(true);

        content1NameLabel1.text = TextManager.GetText("force");
        content1ValueLabel1.text = string.Format("{0}", heroChoosingIntermediate.Hero.FinalForce);
    }

    /// <summary>
    /// Shows content1 with the skill row and puts the leadership value in its single name/value
    /// pair.
    /// </summary>
    public void UpdateSortPropertyByLeadership()
    {
        content1.SetActive(true);
        content2.SetActive(false);
        content3.SetActive(false);
        skillcontent.SetActive(true);

        content1NameLabel1.gameObject.SetActive(true);
        content1ValueLabel1.gameObject.SetActive(true);

        content1NameLabel1.text = TextManager.GetText("leadership");
        content1ValueLabel1.text = string.Format("{0}", heroChoosingIntermediate.Hero.FinalLeadership);
    }

    /// <summary>
    /// Like the force renderer, it fills the content1 labels without changing which panels are
    /// visible.
    /// </summary>
    public void UpdateSortPropertyByWisdom()
    {

        content1NameLabel1.gameObject.SetActive(true);
        content1ValueLabel1.gameObject.SetActive(true);

        content1NameLabel1.text = TextManager.GetText("wisdom");
        content1ValueLabel1.text = string.Format("{0}", heroChoosingIntermediate.Hero.FinalWisdom);
    }

    public void UpdateSortPropertyByPolity()
    {
        content1.SetActive(true);
        content2.SetActive(false);
        content3.SetActive(false);
        skillcontent.SetActive(true);
        content1NameLabel1.gameObject.SetActive(true);
        content1ValueLabel1.gameObject.SetActive(true);

        content1NameLabel1.text = TextManager.GetText("polity");
        content1ValueLabel1.text = string.Format("{0}", heroChoosingIntermediate.Hero.FinalPolitice);
    }

    /// <summary>
    /// Shows the multi-stat content2 panel, covered while the hero's level is below
    /// HERO_START_TRAIN_LEVEL; the content2 labels themselves are not written here.
    /// </summary>
    public void UpdateSortPropertyByAll()
    {
        content1.SetActive(false);
        content2.SetActive(true);
        content3.SetActive(false);


        if (this.HeroChoosingIntermediate.Hero.Level < Constant.HERO_START_TRAIN_LEVEL)
        {
            content2Cover.SetActive(true);
        }
        else
        {
            content2Cover.SetActive(false);
        }
    }

    public void UpdateSortPropertyByAltar()
    {
        content1.SetActive(false);
        content2.SetActive(false);
        content3.SetActive(true);

        Hero hero = this.HeroChoosingIntermediate.Hero;
    }

    /// <summary>
    /// Hides the skill row and fills all five content2 pairs with force, wisdom, leadership, polity
    /// and fortune.
    /// </summary>
    public void UpdateSortPropertyByFamily()
    {
        content1.SetActive(false);
        content2.SetActive(true);
        content3.SetActive(false);
        skillcontent.SetActive(false);
        content2Cover.SetActive(false); // To show hero sort property of FamilySelection

        content2NameLabel1.text = TextManager.GetText("force");
        content2ValueLabel1.text = string.Format("{0}", this.HeroChoosingIntermediate.Hero.FinalForce);

        content2NameLabel2.text = TextManager.GetText("wisdom");
        content2ValueLabel2.text = string.Format("{0}", this.HeroChoosingIntermediate.Hero.FinalWisdom);

        content2NameLabel3.text = TextManager.GetText("leadership");
        content2ValueLabel3.text = string.Format("{0}", this.HeroChoosingIntermediate.Hero.FinalLeadership);

        content2NameLabel4.text = TextManager.GetText("polity");
        content2ValueLabel4.text = string.Format("{0}", this.HeroChoosingIntermediate.Hero.FinalPolitice);

        content2NameLabel5.text = TextManager.GetText("fortune");
        content2ValueLabel5.text = string.Format("{0}", this.HeroChoosingIntermediate.Hero.FinalFortune);
    }

    /// <summary>
    /// Default layout: only content1 is shown; labels and the skill row keep whatever state they
    /// already had.
    /// </summary>
    public void UpdateSortPropertyByNull()
    {
        content1.SetActive(true);
        content2.SetActive(false);
        content3.SetActive(false);
    }

    /// <summary>
    /// Skill slots are released first; the handlers are then removed from the hero and the shared
    /// heroChoosingUI, because those events would otherwise keep references to this destroyed
    /// component and keep calling it.
    /// </summary>
    public void OnDestroy()
    {
        for (int i = 0; i < heroSkillItemList.Count; i++)
        {
            heroSkillItemList[i].OnItemDestroy();
        }

        if (heroChoosingIntermediate != null && heroChoosingIntermediate.Hero != null)
        {
            heroChoosingIntermediate.Hero.Event_LevelChanged -= UpdateSortProperty;
            heroChoosingIntermediate.Hero.Event_FinalPropertyChanged -= UpdateSortProperty;
            heroChoosingIntermediate.Hero.Event_StateChanged -= UpdateHeroState;
            heroChoosingIntermediate.Hero.Event_StateChanged -= UpdateHeroStateColor;
            heroChoosingIntermediate.Hero.Event_LevelChanged -= UpdateHeroLevel;
            heroChoosingIntermediate.Hero.Event_ELevelChanged -= UpdateHeroName;
            heroChoosingIntermediate.Event_SelectedState_Changed -= UpdateSelectedState;

            UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= RenewSortType;
            UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= UpdateHeroStateColor;
            UISystem.Instance.heroChoosingUI.Event_IHeroStorage_Changed -= ResetAnimation;
        }
    }
}
