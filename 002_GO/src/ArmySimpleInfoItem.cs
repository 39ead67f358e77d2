/*
 * Binds a list row to either an ArmyGroup or a Hero. Assigning DataObject moves the event
 * subscriptions to the new object and fills the icon, name, number and skill widgets, and the
 * subscribed handlers keep the number label current afterwards. The text properties read and write
 * the bound NGUI widgets directly, so those references must be set. Every method, and the
 * DataObject setter, defers to a LuaInject patch registered under the same names and skips the C#
 * body when there is one.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArmySimpleInfoItem : MonoBehaviour {
	public UISprite iconSprite;
	public UILabel nameLabel;
	public UILabel numberLabel2;
	public UILabel numberLabel;
	public UITable subItemTable;
	public UIGrid skillGrid;
	public List<HeroSkillItem> heroSkillItemList = new List<HeroSkillItem>();
	public object dataObject;

	public void Start(){
        if (LuaInject.HasPatch("ArmySimpleInfoItem", "Start")) {
            object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "Start", this);
            return;
        }

		Reset();
	}

	public void Reset(){
        if (LuaInject.HasPatch("ArmySimpleInfoItem", "Reset")) {
            object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "Reset", this);
            return;
        }

	}

	public string NameText{
		get{
			return nameLabel.text;
		}
		set{
			nameLabel.text = value;
		}
	}

	public string SpriteNameText{
		get{
			return iconSprite.spriteName;
		}
		set{
			iconSprite.spriteName = value;
		}
	}

	public string NumberText{
		get{
			return numberLabel.text;
		}
		set{
			numberLabel.text = value;
		}
	}

	public string NumberText2{
		get{
			return numberLabel2.text;
		}
		set{
			numberLabel2.text = value;
		}
	}

	public object DataObject{
		get{
			return dataObject;
		}
		set{
            if (LuaInject.HasPatch("ArmySimpleInfoItem", "DataObject")) {
                object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "DataObject", this, value);
                return;
            }

			// Unsubscribing from the old object first stops a row that is reused for other data
			// from reacting to the previous army or hero.
			if(dataObject is ArmyGroup){
				ArmyGroup armyGroup = (ArmyGroup)dataObject;
				armyGroup.Event_SoldierCountChanged -= PopulationCountChanged;
			}else if(dataObject is Hero){
				Hero hero = (Hero)dataObject;
				hero.Event_LevelChanged -= HeroLevelChanged;
			}

			dataObject = value;
			// A null value only clears the reference and leaves the widgets showing the old data;
			// values of other types are stored but not displayed.
			if(dataObject != null){

				if(dataObject is ArmyGroup){
					ArmyGroup armyGroup = (ArmyGroup)dataObject;
					armyGroup.Event_SoldierCountChanged += PopulationCountChanged;
					// The name is the soldier name followed by the localized "level_" pattern
					// filled with DisplayLevel; the number starts from PopulationCount.
					nameLabel.text = string.Format("{0}{1}", armyGroup.Soldier.NameText, string.Format(LocalizationTool.GetText("level_"), armyGroup.Soldier.DisplayLevel));
					numberLabel.text = armyGroup.PopulationCount.ToString();
				}else if(dataObject is Hero){
					Reset();
					Hero hero = (Hero)dataObject;
					hero.Event_LevelChanged += HeroLevelChanged;

					iconSprite.spriteName = hero.HeroData.Image;
					nameLabel.text = hero.NameText;
					numberLabel.text = string.Format(LocalizationTool.GetText("level_"), hero.Level);

					int i = 0;
					// There is one row per skill in heroSkillList2, so heroSkillItemList needs at
					// least that many entries; e.g. 3 skills and 5 rows leave rows 3 and 4 hidden,
					// with HeroSkill cleared by the next loop.
					for(; i < hero.heroSkillList2.Count; i++){
						heroSkillItemList[i].gameObject.SetActive(true);
						heroSkillItemList[i].HeroSkill = hero.heroSkillList2[i];
					}

					for(; i < heroSkillItemList.Count; i++){
						heroSkillItemList[i].gameObject.SetActive(false);
						heroSkillItemList[i].HeroSkill = null;
					}

					if(skillGrid != null){
						skillGrid.repositionNow = true;
					}
				}
			}
		}
	}

	public void RepositionChild(){
        if (LuaInject.HasPatch("ArmySimpleInfoItem", "RepositionChild")) {
            object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "RepositionChild", this);
            return;
        }

		// Repositions the table now and also flags it, so NGUI lays it out again on its next
		// update.
		if(subItemTable != null){
			subItemTable.Reposition();
			subItemTable.repositionNow = true;
		}
	}

	public void PopulationCountChanged(){
        if (LuaInject.HasPatch("ArmySimpleInfoItem", "PopulationCountChanged")) {
            object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "PopulationCountChanged", this);
            return;
        }

		// Refreshes from SoldierCount, and only while the current data is still an ArmyGroup.
		if(dataObject is ArmyGroup){
			numberLabel.text = ((ArmyGroup)dataObject).SoldierCount.ToString();
		}
	}

	public void HeroLevelChanged(Hero hero){
        if (LuaInject.HasPatch("ArmySimpleInfoItem", "HeroLevelChanged")) {
            object ret = LuaInject.CallPatch("ArmySimpleInfoItem", "HeroLevelChanged", this, hero);
            return;
        }

		// Uses the hero passed in by the event, not dataObject.
		numberLabel.text = string.Format(LocalizationTool.GetText("level_"), hero.Level);
	}
}
