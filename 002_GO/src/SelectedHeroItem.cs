/*
 * One selected-hero slot on the hero choosing screen. Start and the HeroChoosingIntermediate
 * setter both call UpdateAll, which shows either an empty outline or the hero's head sprite and a
 * quality-based outline. Clicking first checks legion dispatch rules parsed from the choosing UI's
 * parameter. It then sets that UI's empty index and random-select flag and toggles this hero
 * through TrySelectOneMoreHero.
 */
using UnityEngine;
using System;
using BeltaVel;
using LuaInterface;

public class SelectedHeroItem : MonoBehaviour 
{
    public UITexture heroTexture;
	
	public UISprite heroSprite;
	public UISprite outlineSprite;
	
	public UILabel heroNameLabel;
	
	[SerializeField]
	public int slotIndex;

	/// <summary>
	/// Outline names are picked from the end of this array by quality; see UpdateAll.
	/// </summary>
	public string[] outlineSpriteName= new string[]{"Legion_floor13","Legion_floor17","Legion_floor16","Legion_floor15","Legion_floor18"};
	
	public string outlineSpriteNameText;
	
	public HeroChoosingIntermediate mHeroChoosingIntermediate;
	
	public HeroChoosingIntermediate HeroChoosingIntermediate
	{
		get{return mHeroChoosingIntermediate;}
		set
		{
            if (LuaInject.HasPatch("SelectedHeroItem", "HeroChoosingIntermediate"))
		    {
                object[] param = new object[] { this, value };
            LuaInject.CallPatch("SelectedHeroItem", "HeroChoosingIntermediate", param);
            return;
		}
			mHeroChoosingIntermediate = value;
            UpdateAll();
		}
	}
	
	public string OutlineSpriteNameText
	{
		get{return outlineSpriteNameText;}
		set
		{
            if (LuaInject.HasPatch("SelectedHeroItem", "OutlineSpriteNameText"))
		    {
                object[] param = new object[] { this, value };
            LuaInject.CallPatch("SelectedHeroItem", "OutlineSpriteNameText", param);
            return;
		}
			outlineSpriteNameText = value;
            if (outlineSprite != null)
            {
                outlineSprite.spriteName = outlineSpriteNameText;
            }
		}
	}
	public void Start () 
    {
        if (LuaInject.HasPatch("SelectedHeroItem", "Start"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("SelectedHeroItem", "Start", param);
            return;
        }
		UpdateAll();
    }
	
	public void UpdateAll()
	{
        if (LuaInject.HasPatch("SelectedHeroItem", "UpdateAll"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("SelectedHeroItem", "UpdateAll", param);
            return;
        }
		if(this.mHeroChoosingIntermediate == null)
		{
			heroSprite.gameObject.SetActive(false);
			heroNameLabel.gameObject.SetActive(false);
			OutlineSpriteNameText = "Legion_floor20";
			return;
		}
		heroSprite.gameObject.SetActive(true);
		// The name label stays hidden even though its text is set below.
		heroNameLabel.gameObject.SetActive(false);
		if(HeadIconForScaleItem.AtlasDict.ContainsKey("HeroHeadAtlas"))
		{
			heroSprite.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
			heroSprite.width = heroSprite.height = 88;
			heroSprite.spriteName = mHeroChoosingIntermediate.Hero.HeadSpriteNameText;
		}
		else
		{
			HeadIconForScaleItem.LoadAtlas("HeroHeadAtlas","heroheadatlas",()=>{
					heroSprite.atlas = HeadIconForScaleItem.AtlasDict["HeroHeadAtlas"];
					heroSprite.width = heroSprite.height = 88;
					heroSprite.spriteName = mHeroChoosingIntermediate.Hero.HeadSpriteNameText;
				});
		}
		heroNameLabel.text = mHeroChoosingIntermediate.Hero.NameText;
		// The index is the array length minus quality. With 5 names, quality 1 gives index 4
		// (Legion_floor18) and quality 5 gives index 0 (Legion_floor13), so quality must be 1 to
		// 5.
		OutlineSpriteNameText = outlineSpriteName[outlineSpriteName.Length - mHeroChoosingIntermediate.Hero.HeroData.Quality];       
  
	}
	
	public void ItemOnClick()
	{
        if (LuaInject.HasPatch("SelectedHeroItem", "ItemOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("SelectedHeroItem", "ItemOnClick", param);
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		
		string actionTemp = UISystem.Instance.heroChoosingUI.GetParam();
		// Parameters take the form army_<legionId>|<index>. After army_ is removed and the rest is
		// split on '|', the first part is the legion id and the second the army group index, so
		// army_3|1 gives legion 3, index 1.
		if (actionTemp != string.Empty && actionTemp.Contains("army"))
		{
			string[] strs = actionTemp.Replace("army_", "").Split('|');
			int index = Convert.ToInt32(strs[1]);
			int legionId = Convert.ToInt32(strs[0]);
			if (UISystem.Instance.armyGroupUI != null)
			{
				// For a non-dispatchable legion, a slot whose Pos is non-zero is refused with a
				// dialog unless the army group UI reports kings combat.
				if (!GameSystem.GetLegion(legionId).Dispatchable)
				{
					if (GameSystem.GetLegion(legionId).ArmyGroupList[index].Pos != 0
						&& !UISystem.Instance.armyGroupUI.IsKingsCombat())
					{
      					UISystem.ShowDialog(TextManager.GetText("legion_undispatchable"));
						return;
					}
				}
			}
		}

        if (UISystem.Instance.heroChoosingUI.IHeroStorage.HeroStorageType == HeroStorageType.building) {
            // Building storage maps slots in reverse: slot 1 becomes empty index
            // MAX_HERO_GROUP_COUNT, and slot MAX_HERO_GROUP_COUNT becomes 1.
            UISystem.Instance.heroChoosingUI.EmptyIndex = Constant.MAX_HERO_GROUP_COUNT - slotIndex + 1;
            UISystem.Instance.heroChoosingUI.IsRandomSelect = true;
		    if(this.mHeroChoosingIntermediate != null){
                UISystem.Instance.heroChoosingUI.TrySelectOneMoreHero(this.HeroChoosingIntermediate, !this.HeroChoosingIntermediate.IsSelected);
            }
        }
        else if (slotIndex <= City.CityLevelData.DeployLimit) {
        UISystem.Instance.heroChoosingUI.EmptyIndex = this.slotIndex;
        UISystem.Instance.heroChoosingUI.IsRandomSelect = true;
		// An empty slot still sets the empty index and the random-select flag but selects no hero.
		if(this.mHeroChoosingIntermediate != null)
		    UISystem.Instance.heroChoosingUI.TrySelectOneMoreHero(this.HeroChoosingIntermediate, !this.HeroChoosingIntermediate.IsSelected);      
  }
	}
}
