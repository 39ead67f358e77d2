/*
 * Shows one army group in a battle summary: the soldier icon, a count and bar, the soldier level,
 * and up to one head icon per hero slot. Each element has a colored and a gray variant, and the
 * gray one is used once soldiers or heroes are gone. Reset binds an ArmyGroup, subscribes to its
 * soldier-count and hero-death events, and calls UpdateAll to draw everything. Clear removes those
 * subscriptions. The static soldierOffset table is shared by every item and must be filled by
 * InitSoldierOffset before any Reset looks an entry up.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
public class TroopSummaryItem : MonoBehaviour {

	/// <summary>
	/// Horizontal icon offsets keyed by SoldierTransferId divided by 10 with integer division, for
	/// example 10023 becomes key 1002.
	/// </summary>
	public static Dictionary<int, int> soldierOffset = new Dictionary<int, int> ();

	public UISprite soldierIcon;
	public UISprite soldierIconGray;
	public UILabel soldierNumberLabel;
	public UILabel soldierNumberLabelGray;
	public UILabel soldierLevelLabel;
	public UILabel soldierLevelLabelGray;
	public UISprite soldierHpBar;
	public GameObject background;
	public GameObject backgroundGray;
	public GameObject[] posName;
	public GameObject[] posNameGray;
	public HeadIconForScaleItem[] heroIcons;
	
	public GameObject soldierDesc;

	public Soldier mSoldier;
	public ArmyGroup mArmyGroup;

	/// <summary>
	/// The count used as 100% for the label and bar. Reset fixes it for the bound group.
	/// </summary>
	public int soldierMaxCount;
	public bool allHeroDead;

	/// <summary>
	/// Marks which side this item shows. It picks the sprite variant and the sign of the icon
	/// offset.
	/// </summary>
	public bool left = true;
	public Color heroImageGrayHelpColor = new Color(0.7f,0.7f,0.7f);

	public Soldier Soldier
	{
		get{return mSoldier;}
	}

	public ArmyGroup ArmyGroup
	{
		get	{return mArmyGroup;}
	}

	public void Awake()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "Awake")){object func = LuaInject.CallPatch("TroopSummaryItem", "Awake", this);if (func != null) return;}
	}

	public static void InitSoldierOffset ()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "InitSoldierOffset")){object func = LuaInject.CallPatch("TroopSummaryItem", "InitSoldierOffset", new object[]{});return;}
		soldierOffset [1000] = 3;
		soldierOffset [1001] = -2;
		soldierOffset [1002] = -6;
		soldierOffset [1003] = 3;
		soldierOffset [1004] = 1;
		soldierOffset [1005] = -2;

		soldierOffset [2001] = -2;
		soldierOffset [2002] = -6;
		soldierOffset [2003] = 3;
		soldierOffset [2004] = 1;
		soldierOffset [2005] = -2;
	}

	public void Reset(ArmyGroup pArmyGroup)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "Reset")){object func = LuaInject.CallPatch("TroopSummaryItem", "Reset", this, pArmyGroup);return;}
		// Handlers on the previously bound group are removed first, so a reused item does not keep
		// reacting to its old group.
		if (mArmyGroup != null)
		{
			mArmyGroup.Event_SoldierCountChanged -= SoldierNumberUpdate;
			for(int i = 0;i<mArmyGroup.Heros.Count;i++)
			{
				mArmyGroup.Heros[i].Event_Hero_Dead -= RefreshDeadHeroImage;
			}
		}

		if (pArmyGroup != null)
		{
			HasTroopInfo(true);
			mArmyGroup = pArmyGroup;
			mSoldier = mArmyGroup.Soldier;

			mArmyGroup.Event_SoldierCountChanged += SoldierNumberUpdate;

			Vector3 offTem = soldierIcon.transform.localPosition;
			// Uses the indexer, so the offset key must already exist in the table. For transfer id
			// 10023, key 1002 gives x = -6 on the left and +6 on the right.
			offTem.x = left ? soldierOffset[mSoldier.SoldierTransferId/10] : -soldierOffset[mSoldier.SoldierTransferId/10];
			soldierIcon.transform.localPosition = offTem;
			soldierIconGray.transform.localPosition = offTem;

			for(int i = 0;i<mArmyGroup.Heros.Count;i++)
			{
				// Removing the handler before adding it keeps one subscription per hero, even if
				// the same group is bound again.
				mArmyGroup.Heros[i].Event_Hero_Dead -= RefreshDeadHeroImage;
				mArmyGroup.Heros[i].Event_Hero_Dead += RefreshDeadHeroImage;
			}
			
			ShowHeroColorItems(true);
			
			// For example, if MaxSoldierCount is 0 and SoldierCount is 120, the maximum becomes
			// 120. In Doom battles, a current count above the maximum also raises it, so the bar
			// cannot start above full.
			soldierMaxCount = ArmyGroup.MaxSoldierCount;
			if(soldierMaxCount <= 0)
			{
				soldierMaxCount =  ArmyGroup.SoldierCount;
			}
			if(BattleManager.BattleType == BattleType.Doom && soldierMaxCount < ArmyGroup.SoldierCount)
			{
				soldierMaxCount = ArmyGroup.SoldierCount;
			}
			RefreshSoldierColorOrGray( mArmyGroup.SoldierCount >0 );

			UpdateAll();
		}
		else
		{
			HasTroopInfo(false);
		}

	}

	public void HasTroopInfo(bool has)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "HasTroopInfo")){object func = LuaInject.CallPatch("TroopSummaryItem", "HasTroopInfo", this, has);return;}
		soldierDesc.SetActive(has);
		soldierNumberLabel.gameObject.SetActive(has);
		soldierNumberLabelGray.gameObject.SetActive(has);
		soldierHpBar.gameObject.SetActive(has);
		foreach (HeadIconForScaleItem hs in heroIcons)
		{
			hs.gameObject.SetActive(has);
		}
	}
	
	/// <summary>
	/// Tints every hero and switches every background by showColor alone, ignoring hero HP. This is
	/// unlike ShowHeroColorItems.
	/// </summary>
	public void ForceSetItemColor(bool showColor)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "ForceSetItemColor")){object func = LuaInject.CallPatch("TroopSummaryItem", "ForceSetItemColor", this, showColor);return;}
		for(int i = 0;i<mArmyGroup.Heros.Count;i++)
		{
			// Hero SlotIndex is 1-based, while heroIcons is 0-based, so slot 1 uses heroIcons[0].
			int slotIndex = mArmyGroup.Heros[i].SlotIndex - 1;
			if(heroIcons[slotIndex] != null)
			{
				heroIcons[slotIndex].iconSprite.color = showColor? Color.white : heroImageGrayHelpColor;
				heroIcons[slotIndex].grayIcon = !showColor;
				heroIcons[slotIndex].HeadIconId = heroIcons[slotIndex].HeadIconId;
			}
		}
		
		background.SetActive(showColor);
		foreach (GameObject go in posName)
		{
			go.SetActive(showColor);
		}
		
		
		backgroundGray.SetActive(!showColor);
		foreach (GameObject go in posNameGray)
		{
			go.SetActive(!showColor);
		}
		
		RefreshSoldierColorOrGray(showColor);
	}
	
	public void ShowHeroColorItems(bool showColor)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "ShowHeroColorItems")){object func = LuaInject.CallPatch("TroopSummaryItem", "ShowHeroColorItems", this, showColor);return;}
		background.SetActive(showColor);
		foreach (GameObject go in posName)
		{
			go.SetActive(showColor);
		}

		// In both branches each hero is tinted by its own HP: HP at or below 0 gives the gray
		// tint, otherwise white. showColor only picks the colored or gray backgrounds and name
		// tags.
		bool isDead = false;
		if(showColor)
		{
			for(int i = 0;i<mArmyGroup.Heros.Count;i++)
			{
				int slotIndex = mArmyGroup.Heros[i].SlotIndex - 1;
				if(heroIcons[slotIndex] != null)
				{
					isDead = mArmyGroup.Heros[i].HP <=0;
					heroIcons[slotIndex].iconSprite.color = isDead? heroImageGrayHelpColor : Color.white;
					heroIcons[slotIndex].grayIcon = isDead;
					heroIcons[slotIndex].HeadIconId = heroIcons[slotIndex].HeadIconId;
				}
			}
		}

		
		backgroundGray.SetActive(!showColor);
		foreach (GameObject go in posNameGray)
		{
			go.SetActive(!showColor);
		}
		
		if(!showColor)
		{
			for(int i = 0;i<mArmyGroup.Heros.Count;i++)
			{
				int slotIndex = mArmyGroup.Heros[i].SlotIndex - 1;
				if(heroIcons[slotIndex] != null)
				{
					isDead = mArmyGroup.Heros[i].HP <=0;
					heroIcons[slotIndex].iconSprite.color = isDead? heroImageGrayHelpColor : Color.white;
					heroIcons[slotIndex].grayIcon = isDead;
					heroIcons[slotIndex].HeadIconId = heroIcons[slotIndex].HeadIconId;
				}
			}
		}
	}
	
	public void SoldierImageUpdate()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "SoldierImageUpdate")){object func = LuaInject.CallPatch("TroopSummaryItem", "SoldierImageUpdate", this);return;}
		// Nothing changes when SoldierData is null. The left side uses the "b" sprite variant, for
		// example "soldier_10023b", and the right side uses "soldier_10023".
		if(mSoldier.SoldierData != null)
		{
			if(left)
			{
				soldierIcon.spriteName = string.Format("soldier_{0}b", mSoldier.SoldierTransferId);
				soldierIconGray.spriteName = string.Format("soldier_{0}b", mSoldier.SoldierTransferId);
			}
			else
			{
				soldierIcon.spriteName = string.Format("soldier_{0}", mSoldier.SoldierTransferId);
				soldierIconGray.spriteName = string.Format("soldier_{0}", mSoldier.SoldierTransferId);
			}
			// Both icons are set to native size and then scaled to 0.6.
			soldierIcon.MakePixelPerfect();
			soldierIcon.transform.localScale = new Vector3(0.6f,0.6f);
			soldierIconGray.MakePixelPerfect();
			soldierIconGray.transform.localScale = new Vector3(0.6f,0.6f);
		}
	}
	
	public void SoldierNumberUpdate()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "SoldierNumberUpdate")){object func = LuaInject.CallPatch("TroopSummaryItem", "SoldierNumberUpdate", this);return;}
		int soldierNumber = ArmyGroup.SoldierCount;
		// The shown count is capped at the maximum, for example 150 against a maximum of 120 shows
		// "120/120". With a maximum of 0 or less, nothing is updated, which also avoids dividing
		// by zero.
		if(soldierNumber > soldierMaxCount)
		{
			soldierNumber = soldierMaxCount;
		}
		
		if(soldierMaxCount > 0)
		{
			soldierNumberLabel.text = string.Format("{0}/{1}", soldierNumber, soldierMaxCount);
			// For 30 of 120 soldiers, the bar's x scale becomes 0.25.
			soldierHpBar.transform.localScale = new Vector3((float)soldierNumber/soldierMaxCount, 1,1);
			soldierHpBar.transform.localScale = new Vector3((float)soldierNumber/soldierMaxCount, 1,1);
			soldierNumberLabelGray.text = string.Format("{0}/{1}", soldierNumber, soldierMaxCount);
			
			RefreshSoldierColorOrGray(soldierNumber >0);
		}
	}

	public void RefreshSoldierColorOrGray(bool showColor)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "RefreshSoldierColorOrGray")){object func = LuaInject.CallPatch("TroopSummaryItem", "RefreshSoldierColorOrGray", this, showColor);return;}
		soldierIcon.gameObject.SetActive(showColor);
		soldierNumberLabel.gameObject.SetActive(showColor);
		soldierLevelLabel.gameObject.SetActive(showColor);
		
		soldierIconGray.gameObject.SetActive(!showColor);
		soldierNumberLabelGray.gameObject.SetActive(!showColor);
		soldierLevelLabelGray.gameObject.SetActive(!showColor);
	}
	
	public void SoldierLevelUpdate()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "SoldierLevelUpdate")){object func = LuaInject.CallPatch("TroopSummaryItem", "SoldierLevelUpdate", this);return;}
		// The soldier's display level is put into the localized "level_" format string. The gray
		// label copies the same text.
		soldierLevelLabel.text = string.Format(LocalizationTool.GetText("level_"), Soldier.DisplayLevel.ToString());
		soldierLevelLabelGray.text = soldierLevelLabel.text;
	}

	public void HerosImageUpdate(Hero whichHero)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "HerosImageUpdate")){object func = LuaInject.CallPatch("TroopSummaryItem", "HerosImageUpdate", this, whichHero);return;}
		// Every icon is hidden first, so slots without a hero stay hidden. Only the slots named by
		// the group's heroes are shown again.
		foreach (HeadIconForScaleItem item in heroIcons) 
		{ 
			item.gameObject.SetActive(false);
		}
		
		for(int i = 0; i < mArmyGroup.Heros.Count;i++)
		{
			int slotIndex = mArmyGroup.Heros[i].SlotIndex-1;
			heroIcons[slotIndex].gameObject.SetActive(true);

			if(mArmyGroup.Heros[i].HP <=0)
			{
				heroIcons[slotIndex].iconSprite.color = heroImageGrayHelpColor;
				heroIcons[slotIndex].grayIcon = true;
			}
			else
			{
				heroIcons[slotIndex].iconSprite.color = Color.white;
				heroIcons[slotIndex].grayIcon = false;
			}
			// The icon id is 20000 plus the hero id, for example hero 12 gives 20012.
			heroIcons[slotIndex].HeadIconId = 20000 + (int)mArmyGroup.Heros[i].Id;
		}
	}
	
	public void RefreshDeadHeroImage(Hero hero)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "RefreshDeadHeroImage")){object func = LuaInject.CallPatch("TroopSummaryItem", "RefreshDeadHeroImage", this, hero);return;}
		int count = 0;
		for(int i = 0; i < mArmyGroup.Heros.Count;i++)
		{
			if(mArmyGroup.Heros[i].HP <=0)
			{
				count++;
			}
		}
		
		// An empty hero list also counts as all dead, because 0 >= 0 holds.
		if(count >= mArmyGroup.Heros.Count)
		{
			allHeroDead = true;
			ShowHeroColorItems(false);
		}
		else
		{
			ShowHeroColorItems(true);
			allHeroDead = false;
		}
	}
	
	public void HerosAndTotalFightingPowerUpdate(Hero whichHero)
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "HerosAndTotalFightingPowerUpdate")){object func = LuaInject.CallPatch("TroopSummaryItem", "HerosAndTotalFightingPowerUpdate", this, whichHero);return;}
		HerosImageUpdate(null);
	}

	public void UpdateAll()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "UpdateAll")){object func = LuaInject.CallPatch("TroopSummaryItem", "UpdateAll", this);return;}
		// The count update also switches the soldier between colored and gray, so it has to run
		// after the icons are set.
		SoldierImageUpdate();
		SoldierNumberUpdate();
		SoldierLevelUpdate();
		HerosImageUpdate(null);
	}

	/// <summary>
	/// Only unsubscribes. mArmyGroup and mSoldier still point to the group afterwards.
	/// </summary>
	public void Clear()
	{
		if (LuaInject.HasPatch("TroopSummaryItem", "Clear")){object func = LuaInject.CallPatch("TroopSummaryItem", "Clear", this);return;}
		if(mArmyGroup != null)
		{
			for(int i = 0;i<mArmyGroup.Heros.Count;i++)
			{
				mArmyGroup.Heros[i].Event_Hero_Dead -= RefreshDeadHeroImage;
			}
		}

		if (mArmyGroup != null){mArmyGroup.Event_SoldierCountChanged -= SoldierNumberUpdate;}
	}
}
