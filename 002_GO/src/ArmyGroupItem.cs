/*
 * Binds one on-screen army group entry to an ArmyGroup model and keeps its widgets in step with
 * it: soldier name, count bar, portrait or Spine animation, level, hero slots, slot locks,
 * selection token and recruit button. Reset detaches from the previous group and subscribes
 * refresh handlers to the new group's events, and OnDestroy detaches them again. UpdateAll redraws
 * everything. Individual handlers redraw one part when the matching event fires. slotMark is
 * shared state: RefreshHerosImage fills it, and RefreshAddSprite and RefreshSlotVFX read it to
 * decide which empty, unlocked slots get the add-hero hint. Each method except RefreshButton and
 * RefreshSliderContent first asks LuaInject for a patch registered under this class and method
 * name, and if one exists hands the call to it and returns.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


public class ArmyGroupItem : MonoBehaviour
{
	public UIWidget slotVFXMark;
	public UISprite tokenImageSprite;
	public UILabel indexLabel;
	public UISprite[] soldierImageSprites = new UISprite[10];
	public Spine.Unity.SkeletonAnimation soldierAnimation;
	public UISprite soldierIconSprite;
	public UILabel soldierNameLabel;
	public UILabel soldierNumberLabel;
	public UISlider soldierNumberSlider;
	public UILabel soldierLevelLabel;
	public UILabel recruitButtonLabel;
	public UISprite sprite_slider_bg;
	public UISprite sprite_slider_fg;
    /// <summary>
    /// outlineSprite frames one hero slot each. It is indexed by the same slot index as
    /// memberItemList, so it needs at least as many entries.
    /// </summary>
    public UISprite[] outlineSprite = new UISprite[4];
    /// <summary>
    /// Entry 0 is the frame for an empty slot. RefreshHerosImage indexes the rest directly by hero
    /// quality, so a quality outside 0 to 4 would fall outside this array.
    /// </summary>
    public string[] outlineSpriteName = new string[] {"Legion_floor20", "Legion_floor18", "Legion_floor15", "Legion_floor16", "Legion_floor17"};
	public GameObject token;
	public GameObject obj_recruit;
	public GameObject[] slotVFX;
	public GameObject[] lockSprite;
	public UISprite[] addHeroSprites;
	public TweenPosition bodyPositionTween;

	public List<HeroIconItem> memberItemList;
	/// <summary>
	/// One flag per hero slot: 1 when a hero sits in that slot, 0 when empty. Its length of 4 also
	/// bounds the loops over addHeroSprites and slotVFX, so both arrays need at least four entries.
	/// </summary>
	public int[] slotMark = new int[4];

	public ArmyGroup mArmyGroup;

	public ArmyGroup ArmyGroup
	{
		get { return mArmyGroup; }
	}

	public Soldier Soldier
	{
		get { return mArmyGroup.Soldier; }
	}

	/// <summary>
	/// Rebinds the item to a new group. Old handlers are removed before mArmyGroup is overwritten,
	/// so a reused item never stays subscribed to its previous group. A null group leaves the item
	/// unbound and does not redraw it.
	/// </summary>
	public void Reset(ArmyGroup armyGroup)
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "Reset")) {
            LuaInject.CallPatch("ArmyGroupItem", "Reset", new object[] {this, armyGroup});
            return;
        }
		ClearUnusedThing();

		mArmyGroup = armyGroup;
		if (mArmyGroup != null)
		{
			mArmyGroup.Legion.Event_SelectionChanged += RefreshSelectedState;
			mArmyGroup.Event_Heros_Changed += RefreshHerosImage;
			mArmyGroup.Event_SoldierCountChanged += RefreshSoldierNumber;
			mArmyGroup.Event_MaxSoldierCount_Changed += RefreshSoldierNumber;
			// A fighting power change triggers a full redraw rather than a partial one.
			mArmyGroup.Event_FightingPower_Changed += UpdateAll;
			UpdateAll();
		}
	}

	/// <summary>
	/// Removes the same five handlers Reset adds. mArmyGroup is left set, but a second call is
	/// harmless because removing a handler that is not subscribed does nothing.
	/// </summary>
	public void ClearUnusedThing()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "ClearUnusedThing")) {
            LuaInject.CallPatch("ArmyGroupItem", "ClearUnusedThing", new object[] {this});
            return;
        }
		if (mArmyGroup != null)
		{
			mArmyGroup.Legion.Event_SelectionChanged -= RefreshSelectedState;
			mArmyGroup.Event_Heros_Changed -= RefreshHerosImage;
			mArmyGroup.Event_SoldierCountChanged -= RefreshSoldierNumber;
			mArmyGroup.Event_MaxSoldierCount_Changed -= RefreshSoldierNumber;
			mArmyGroup.Event_FightingPower_Changed -= UpdateAll;
		}
	}



	/// <summary>
	/// Detaches on destruction so the group's events no longer call into a destroyed component.
	/// </summary>
	public void OnDestroy()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "OnDestroy")) {
            LuaInject.CallPatch("ArmyGroupItem", "OnDestroy", new object[] {this});
            return;
        }
		ClearUnusedThing();
	}

	public void RefreshSelectedState()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSelectedState")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSelectedState", new object[] {this});
            return;
        }
		// A positive position shows both the number and the token. Zero or less hides both,
		// although the label text is still written.
		int index = ArmyGroup.Legion.GetChangedPos(ArmyGroup);
		indexLabel.gameObject.SetActive(index > 0);
		indexLabel.text = index.ToString();
		tokenImageSprite.gameObject.SetActive(index > 0);
	}

	public void RefreshSoldierName()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSoldierName")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSoldierName", new object[] {this});
            return;
        }
		soldierNameLabel.text = Soldier.NameText;
	}

	public void RefreshSoldierNumber()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSoldierNumber")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSoldierNumber", new object[] {this});
            return;
        }
		// For example, 30 of 120 soldiers shows "30/120" and sets the slider to 0.25.
		soldierNumberLabel.text = string.Format("{0}/{1}", ArmyGroup.SoldierCount, ArmyGroup.MaxSoldierCount);
		if (ArmyGroup.MaxSoldierCount > 0)
		{
			// Converting to float first keeps the division from truncating to 0. The branch above
			// keeps a zero maximum from dividing by zero.
			soldierNumberSlider.value = Convert.ToSingle(ArmyGroup.SoldierCount) / ArmyGroup.MaxSoldierCount;
		}
		else
		{
			soldierNumberSlider.value = 0;
		}
	}

	public void RefreshSoldierImage()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSoldierImage")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSoldierImage", new object[] {this});
            return;
        }
        // Both visuals are hidden first, so exactly one of them ends up active.
        soldierIconSprite.gameObject.SetActive(false);
        soldierAnimation.gameObject.SetActive(false);
        // A skeleton asset found for the soldier's transfer id wins. Otherwise the static icon
        // named by SpriteNameText is shown.
        var spec = UISystem.Instance.armyGroupUI.GetSkeletonDataAsset(this.Soldier.SoldierTransferId);
        if (spec != null)
        {
            soldierAnimation.gameObject.SetActive(true);
            soldierAnimation.skeletonDataAsset = spec;
            soldierAnimation.Initialize(true);
        }
        else
        {
            soldierIconSprite.gameObject.SetActive(true);
            soldierIconSprite.spriteName = this.Soldier.SpriteNameText;
        }
	}

	public void RefreshSoldierLevel()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSoldierLevel")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSoldierLevel", new object[] {this});
            return;
        }
		// The level label is visible only above level 1. Its text stays empty until the barracks
		// has a level above 0.
		soldierLevelLabel.gameObject.SetActive(Soldier.Level > 1);
		soldierLevelLabel.text = GameSystem.Buildings[BuildingId.Barracks].Level > 0 ?
			string.Format(TextManager.GetText("level_"), Soldier.Level.ToString()) : string.Empty;
	}

	public void RefreshRecruitButtonLabel()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshRecruitButtonLabel")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshRecruitButtonLabel", new object[] {this});
            return;
        }
		recruitButtonLabel.text = TextManager.GetText("army_group_recruit_soldier");
	}

	public void RefreshHeroSlotLock()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshHeroSlotLock")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshHeroSlotLock", new object[] {this});
            return;
        }
		// num carries over between the two loops. The first unlocks slots 1 to DeployLimit, and
		// the second locks the rest. With DeployLimit 2 and four locks, locks 0 and 1 are hidden
		// and 2 and 3 shown. DeployLimit must not exceed lockSprite.Length.
		int num = 1;
		for (; num <= City.CityLevelData.DeployLimit; ++num)
		{
			lockSprite[num - 1].SetActive(false);
		}
		for (; num <= lockSprite.Length; ++num)
		{
			lockSprite[num - 1].SetActive(true);
		}
	}

	/// <summary>
	/// whichHero is not read; every slot is rebuilt from ArmyGroup.Heros.
	/// </summary>
	public void RefreshHerosImage(Hero whichHero)
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshHerosImage")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshHerosImage", new object[] {this, whichHero});
            return;
        }
		// Clears all marks, hides all icons and resets frames before refilling, so a hero that
		// left a slot leaves it empty.
		for (int i = 0; i < slotMark.Length; i++)
		{
			slotMark[i] = 0;
		}
		for (int i = 0; i < memberItemList.Count; ++i)
		{
			memberItemList[i].gameObject.SetActive(false);
            outlineSprite[i].spriteName = outlineSpriteName[0];
		}
		for (int i = 0; i < ArmyGroup.Heros.Count; ++i)
		{
			var hero = ArmyGroup.Heros[i];
			// SlotIndex is 1-based. SlotIndex 3 fills entry 2, and a hero whose slot falls outside
			// the list is skipped without a mark.
			var num = hero.SlotIndex - 1;
			if (0 <= num && num < memberItemList.Count)
			{
				memberItemList[num].gameObject.SetActive(true);
				memberItemList[num].RefreshByHeroId(hero.Id);
                outlineSprite[num].spriteName = outlineSpriteName[hero.HeroData.Quality];
				slotMark[num] = 1;
			}
		}
        // Runs after slotMark has been rebuilt for this item.
        UISystem.Instance.armyGroupUI.RefreshArmyItemAddSprite();
	}

    /// <summary>
    /// Shows the add icon and slot effect only on unlocked, empty slots, and restores every add
    /// icon to full alpha. With DeployLimit 3 and slots 0 and 2 filled, only slot 1 shows them.
    /// Slot 3 stays hidden because it is locked.
    /// </summary>
    public void RefreshAddSprite()
    {
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshAddSprite")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshAddSprite", new object[] {this});
            return;
        }
        for (int i = 0; i < slotMark.Length; i++)
        {
            addHeroSprites [i].alpha = 1;
            if(i < City.CityLevelData.DeployLimit)
            {
                if(slotMark[i] == 0)
                {
                    addHeroSprites [i].gameObject.SetActive(true);
                    slotVFX [i].gameObject.SetActive (true);
                }
                else
                {
                    addHeroSprites [i].gameObject.SetActive(false);
                    slotVFX [i].gameObject.SetActive (false);
                }
            }
            else
            {
                addHeroSprites [i].gameObject.SetActive(false);
                slotVFX [i].gameObject.SetActive (false);
            }
        }
    }

    /// <summary>
    /// Same slot rule as RefreshAddSprite, but it toggles only the effects. Add icons get alpha 1
    /// and keep their current visibility.
    /// </summary>
    public void RefreshSlotVFX()
    {
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshSlotVFX")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshSlotVFX", new object[] {this});
            return;
        }
        for (int i = 0; i < slotMark.Length; i++)
        {
            addHeroSprites [i].alpha = 1;
            if(i < City.CityLevelData.DeployLimit)
            {
                if(slotMark[i] == 0)
                {
                    slotVFX [i].gameObject.SetActive (true);
                }
                else
                {
                    slotVFX [i].gameObject.SetActive (false);
                }
            }
            else
            {
                slotVFX [i].gameObject.SetActive (false);
            }
        }
    }

    public void HideSlotVFX()
    {
        if (LuaInject.HasPatch("ArmyGroupItem", "HideSlotVFX")) {
            LuaInject.CallPatch("ArmyGroupItem", "HideSlotVFX", new object[] {this});
            return;
        }
        for (int i = 0; i < slotVFX.Length; i++) {
            slotVFX [i].gameObject.SetActive (false);
        }
    }

    /// <summary>
    /// Starts the fade loop on every add icon by first fading it out.
    /// </summary>
    public void RefreshAddHeroTip()
    {
        if (LuaInject.HasPatch("ArmyGroupItem", "RefreshAddHeroTip")) {
            LuaInject.CallPatch("ArmyGroupItem", "RefreshAddHeroTip", new object[] {this});
            return;
        }
        for (int i = 0; i < slotMark.Length; i++) {
            PlayReverse (addHeroSprites [i]);
        }
    }

    /// <summary>
    /// Coroutine that waits 0.1 seconds and then starts the fade loop. When patched, it yields the
    /// patch's return value once and stops.
    /// </summary>
    public System.Collections.IEnumerator PlayAddSpriteAnim(UISprite sprite)
    {
        if (LuaInject.HasPatch("ArmyGroupItem", "PlayAddSpriteAnim")) {
            object retvalue = LuaInject.CallPatch("ArmyGroupItem", "PlayAddSpriteAnim", new object[] {this, sprite});
            yield return retvalue;
            yield break;
        }
        yield return new WaitForSeconds(0.1f);
        PlayForward(sprite);
    }

    /// <summary>
    /// PlayForward and PlayReverse chain into each other through onFinished, which makes an endless
    /// blink. A visible sprite is sent straight to PlayReverse instead of fading in.
    /// </summary>
    public void PlayForward (UISprite sprite) {
        if (LuaInject.HasPatch("ArmyGroupItem", "PlayForward")) {
            LuaInject.CallPatch("ArmyGroupItem", "PlayForward", new object[] {this, sprite});
            return;
        }
        // 0.01 counts as faded out, so a sprite left just above zero alpha is treated as visible
        // and faded out again.
        if(sprite.alpha <= 0.01f)
        {
            // Begin starts a 1.5 second tween. The fields set below replace its range with 0 to 1
            // and add a 3 second delay.
            TweenAlpha ta = TweenAlpha.Begin(sprite.gameObject, 1.5f, 0, 0);
            EventDelegate.Add (ta.onFinished, delegate {PlayReverse(sprite);});
            ta.from = 0;
            ta.to = 1;
            ta.delay = 3;
            ta.style = UITweener.Style.Once;
        }
        else 
        {
            PlayReverse (sprite);
        }
    }

    public void PlayReverse (UISprite sprite) {
        if (LuaInject.HasPatch("ArmyGroupItem", "PlayReverse")) {
            LuaInject.CallPatch("ArmyGroupItem", "PlayReverse", new object[] {this, sprite});
            return;
        }
        // Fades from 1 to 0 over 1.5 seconds after a 2 second delay, then hands back to
        // PlayForward.
        TweenAlpha ta = TweenAlpha.Begin(sprite.gameObject, 1.5f, 0, 0);
        EventDelegate.Add (ta.onFinished, delegate {PlayForward(sprite);});
        ta.from = 1;
        ta.to = 0;
        ta.delay = 2;
        ta.style = UITweener.Style.Once;
    }

	/// <summary>
	/// Press feedback: shrinks the token to 0.9 scale in 0.05 seconds, and OnScaleFinish then
	/// returns it to full size in another 0.05 seconds.
	/// </summary>
	public void NGTweenScale()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "NGTweenScale")) {
            LuaInject.CallPatch("ArmyGroupItem", "NGTweenScale", new object[] {this});
            return;
        }
		TweenScale ts;
		ts = TweenScale.Begin(token, 0.05f, Vector3.one * 0.9f);
		EventDelegate.Add(ts.onFinished, OnScaleFinish);
		ts.method = UITweener.Method.Linear;
		ts.style = UITweener.Style.Once;
	}

	public void OnScaleFinish()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "OnScaleFinish")) {
            LuaInject.CallPatch("ArmyGroupItem", "OnScaleFinish", new object[] {this});
            return;
        }
		TweenScale ts;
		ts = TweenScale.Begin(token, 0.05f, Vector3.one);
		ts.method = UITweener.Method.Linear;
		ts.style = UITweener.Style.Once;
	}

	/// <summary>
	/// Clicks do nothing until the tutorial is finished. Sound and the press animation play even
	/// when the group cannot be dispatched.
	/// </summary>
	public void TokenOnClick()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "TokenOnClick")) {
            LuaInject.CallPatch("ArmyGroupItem", "TokenOnClick", new object[] {this});
            return;
        }
		if (!TutorialManager.TutorialFinish)
			return;

		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		NGTweenScale();

		if (!ArmyGroup.Dispatchable)
		{
			UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
			return;
		}

		var legion = ArmyGroup.Legion;
		// The current position and whether it is zero or less are both passed on. A false result
		// means the legion refused the change and the limit dialog is shown.
		var index = legion.GetChangedPos(ArmyGroup);
		var result = legion.TrySelectArmyGroup(ArmyGroup, index <= 0, ref index);
		if (!result)
		{
			UISystem.ShowDialog(LocalizationTool.GetText("army_exceed_limit"));
		}
	}

	/// <summary>
	/// Closes the gap left by a removed battle position. With removedPos 2 and stored positions 1,
	/// 3 and 4, they become 1, 2 and 3. A value equal to removedPos is left unchanged.
	/// </summary>
	public void AdjustArmyBattlePos(int removedPos)
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "AdjustArmyBattlePos")) {
            LuaInject.CallPatch("ArmyGroupItem", "AdjustArmyBattlePos", new object[] {this, removedPos});
            return;
        }
		// Keys are collected first and decremented after the loop, so the dictionary is not
		// changed while it is being enumerated.
		var needReplaceSoldiers = new List<SoldierId>();
		foreach (var soldier in GameSystem.NewPkSoldiers)
		{
			if (soldier.Value > removedPos)
				needReplaceSoldiers.Add(soldier.Key);
		}
		foreach (var replaceSoldier in needReplaceSoldiers)
			GameSystem.NewPkSoldiers[replaceSoldier]--;
	}

	public void ButtonEnterArmyInfoOnClick()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "ButtonEnterArmyInfoOnClick")) {
            LuaInject.CallPatch("ArmyGroupItem", "ButtonEnterArmyInfoOnClick", new object[] {this});
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		// Legion 11 never opens the info page, and the tutorial step below is not advanced for it
		// either. The click sound has already played.
		if (ArmyGroup.Legion.LegionIndex == 11)
			return;
		if (ArmyGroup.Heros.Count > 0)
		{
			if (UISystem.CurrentPage != UISystem.Instance.armyInfoUI)
			{
				int soldierPos = ArmyGroup.Index;

				int legionIndex = ArmyGroup.Legion.LegionIndex;
				// The page argument is "legion|position", for example "2|3". The page is not
				// reopened if it is already current.
				string str = string.Format("{0}|{1}", legionIndex, soldierPos);
				UISystem.OpenPage("ArmyInfoUI", "ArmyGroupUI", false, str);
			}
		}
		else
		{
			UISystem.ShowDialog(LocalizationTool.GetText("army_not_dispatch_hero"));
		}
		// The tutorial advances whether the page opened or the no-hero dialog was shown.
		if (TutorialManager.CurrentIndex == TutorialManager.Index_GotoZhuanJia)
		{
			TutorialManager.NextStep();
		}
	}

	public void ButtonChooseHeroOnClick()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "ButtonChooseHeroOnClick")) {
            LuaInject.CallPatch("ArmyGroupItem", "ButtonChooseHeroOnClick", new object[] {this});
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_button_press", false);

		int soldierPos = ArmyGroup.Index;
		int legionIndex = ArmyGroup.Legion.LegionIndex;
		// Same argument as the info page but prefixed with "army_", for example "army_2|3".
		string str = string.Format("army_{0}|{1}", legionIndex, soldierPos);
		UISystem.OpenPage("HeroChoosingUI", "ArmyGroupUI", false, str);

		if (TutorialManager.CurrentIndex == TutorialManager.Index_EnterChooseHero)
		{
			TutorialManager.NextStep();
			// Re-enables scrolling on the info page's grid once the tutorial moves past hero
			// choosing.
			UISystem.Instance.armyInfoUI.gridPanel.GetComponent<UIScrollView>().enabled = true;
		}
	}

	/// <summary>
	/// Redraws every part in turn. The add-hero hints are not redrawn here directly.
	/// </summary>
	public void UpdateAll()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "UpdateAll")) {
            LuaInject.CallPatch("ArmyGroupItem", "UpdateAll", new object[] {this});
            return;
        }
		RefreshSelectedState();
		RefreshSoldierName();
		RefreshSoldierNumber();
		RefreshSoldierImage();
		RefreshSoldierLevel();
		RefreshHerosImage(null);
		RefreshRecruitButtonLabel();
		RefreshHeroSlotLock();
		RefreshButton();
		RefreshSliderContent();
	}
	/// <summary>
	/// No patch check here. The recruit button is hidden only for legion 11.
	/// </summary>
	public void RefreshButton()
	{
		obj_recruit.SetActive (!(ArmyGroup.Legion.LegionIndex == 11));
	}


	public void RefreshSliderContent()
	{
		// Legion 11 has no recruit button, so its bar is widened from 340 to 470 and the count
		// label moves right from 116.5 to 192 to keep it aligned.
		sprite_slider_bg.width = (ArmyGroup.Legion.LegionIndex != 11 ? 340 : 470);
		sprite_slider_fg.width = (ArmyGroup.Legion.LegionIndex != 11 ? 340 : 470);

		soldierNumberLabel.transform.localPosition = (ArmyGroup.Legion.LegionIndex != 11 ? new Vector3 (116.5f, -1.2f, 0) : new Vector3 (192f, -1.2f, 0));
	}

	public void FadeInAnimation(float delay)
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "FadeInAnimation")) {
            LuaInject.CallPatch("ArmyGroupItem", "FadeInAnimation", new object[] {this, delay});
            return;
        }
		// Rewinding before setting the delay lets the slide-in replay from its start with a new
		// stagger each time.
		bodyPositionTween.ResetToBeginning();
		bodyPositionTween.delay = delay;
		bodyPositionTween.PlayForward();
	}

	[ContextMenu("SetAlphaTo1")]
	public void Cache()
	{
        if (LuaInject.HasPatch("ArmyGroupItem", "Cache")) {
            LuaInject.CallPatch("ArmyGroupItem", "Cache", new object[] {this});
            return;
        }
		var uiComponements = this.GetComponentsInChildren<UIRect>(true);
		var renders = this.GetComponentsInChildren<Renderer>(true);
		var materials = new Material[renders.Length];
		var index = 0;
		foreach (var render in renders)
		{
			materials[index] = render.material;
			index++;
		}
		var spriteRenders = this.GetComponentsInChildren<SpriteRenderer>(true);
		if (uiComponements != null && uiComponements.Length > 0)
		{
			foreach (var comp in uiComponements)
			{
				comp.alpha = 1;
			}
		}
		else if (spriteRenders != null && spriteRenders.Length > 0)
		{
			foreach (var render in spriteRenders)
			{
				var color = render.color;
				color.a = 1;
				render.color = color;
			}
		}
		else if (materials != null && materials.Length > 0)
		{
			foreach (var material in materials)
			{
				var color = material.color;
				color.a = 1;
				material.color = color;
			}
		}
	}
}
