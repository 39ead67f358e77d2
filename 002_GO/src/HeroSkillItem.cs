/*
 * Shows one hero skill. Assigning HeroSkill moves the Refresh and level-change subscriptions from
 * the old skill to the new one, then redraws. Refresh sets the name, a colored description with an
 * unlock-level hint when the skill is locked, per-page label colors, and the lock and unlock
 * sprites. OnItemDestroy removes the subscriptions. Clicks play a sound and raise
 * Event_SkillItemClick with the current skill.
 */
using UnityEngine;
using BeltaVel;
using LuaInterface;

/// <summary>
/// Selects which color scheme and sprite rules Refresh applies for the screen the item sits on.
/// </summary>
public enum SkillIItemPage {
    Dialog_HeroDetail,
    Page_HeroDetail,
    Page_HeroChoosing,
    Page_Default
}

public class HeroSkillItem : MonoBehaviour 
{
	public UILabel skillNameLabel;
	public UILabel skillDescLabel;
	public UISprite lockSprite;
	public UISprite unlockSprite;
    public bool enableDescription = true;
	
	/// <summary>
	/// Raised on click with the current skill, which may be null.
	/// </summary>
	public System.Action<HeroSkill> Event_SkillItemClick;

	public SkillIItemPage skillItemPage;

	public HeroSkill heroSkill;
	public HeroSkill HeroSkill
	{
		get { return heroSkill; }
		set
        {
            if (LuaInject.HasPatch("HeroSkillItem", "HeroSkill"))
            {
                object[] param = new object[] { this, value };
                LuaInject.CallPatch("HeroSkillItem", "HeroSkill", param);
                return;
            }
			// Unsubscribing before the swap keeps the old skill's unlock event and its hero's
			// level event from refreshing this item after reassignment.
			if (heroSkill != null) {
				heroSkill.Event_Skill_Unlocked -= Refresh;
                heroSkill.Hero.Event_ELevelChanged -= HeroELevelChanged;
			}
			heroSkill = value;
			if (heroSkill != null) {
				heroSkill.Event_Skill_Unlocked += Refresh;
                heroSkill.Hero.Event_ELevelChanged += HeroELevelChanged;
			}
			Refresh();
		}
	}

	public void Refresh() {
        if (LuaInject.HasPatch("HeroSkillItem", "Refresh"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroSkillItem", "Refresh", param);
            return;
        }
        // With no skill, the name, the lock sprite and the optional unlock sprite are hidden, and
        // nothing else is touched.
        if (heroSkill == null)
        {
            lockSprite.gameObject.SetActive(false);
            skillNameLabel.gameObject.SetActive(false);
            if (unlockSprite != null) unlockSprite.gameObject.SetActive(false);
            return;
        }
        skillNameLabel.gameObject.SetActive(true);
        skillNameLabel.text = heroSkill.NameText;
        
        if (skillDescLabel != null ) {
            // The [rrggbb]…[-] markers are NGUI inline color tags. A locked skill replaces the
            // normal color with another one and appends a new line with the unlock-level text,
            // formatted from the level that Constant derives from the skill index.
            skillDescLabel.text = string.Format("[423225]{0}[-]", heroSkill.DescriptionText);
            if (heroSkill.IsLocked) {
                skillDescLabel.text = string.Format("[d11b2c]{0}[-]", heroSkill.DescriptionText);
                skillDescLabel.text += "[c17439]" + string.Format("\n"+TextManager.GetText("skill_unlock_in_level_"), Constant.TranslateSkillIndexToUnlockedLevel(heroSkill.Index)) + "[-]";
            }
        }
        
		// Dialog_HeroDetail and Page_HeroDetail only set gradient and outline colors, with a
		// separate set for locked skills. The other two pages toggle the unlock and lock sprites,
		// and only Page_Default checks both for null first.
		switch (skillItemPage) {
            case SkillIItemPage.Dialog_HeroDetail:
                if (heroSkill.IsLocked) {
				    skillNameLabel.gradientTop = Constant.ColorByteToFloat(255, 249, 244 ,255);
				    skillNameLabel.gradientBottom = Constant.ColorByteToFloat(255, 174, 102, 255);
				    skillNameLabel.effectColor = Constant.ColorByteToFloat(162, 87, 9, 255);						
                    
                    break;
                }
                skillNameLabel.gradientTop = Color.white;
				skillNameLabel.gradientBottom = Constant.ColorByteToFloat(245, 179 ,179 ,255);
				skillNameLabel.effectColor = Constant.ColorByteToFloat(100,44,44,255);
                break;
            case SkillIItemPage.Page_HeroDetail:
                if (heroSkill.IsLocked) {
				    skillNameLabel.gradientTop = Constant.ColorByteToFloat(255, 255, 255 ,255);
				    skillNameLabel.gradientBottom = Constant.ColorByteToFloat(245, 179 ,179 ,255);
				    skillNameLabel.effectColor = Constant.ColorByteToFloat(80, 40, 40 ,255);						
                    break;
                }
                skillNameLabel.gradientTop = Color.white;
				skillNameLabel.gradientBottom = Constant.ColorByteToFloat(248, 166, 93,255);
				skillNameLabel.effectColor = Constant.ColorByteToFloat(148,78,11,255);
                break;
            case SkillIItemPage.Page_HeroChoosing:
			        if (!heroSkill.IsLocked) {
				        unlockSprite.gameObject.SetActive(true);
				        lockSprite.gameObject.SetActive(false);

			        } else {
				        unlockSprite.gameObject.SetActive(false);
				        lockSprite.gameObject.SetActive(true);
			        }
                break;
            case SkillIItemPage.Page_Default:
                    if (unlockSprite != null && lockSprite != null ) {
			        if (!heroSkill.IsLocked) {
				        unlockSprite.gameObject.SetActive(true);
				        lockSprite.gameObject.SetActive(false);

			        } else {
				        unlockSprite.gameObject.SetActive(false);
				        lockSprite.gameObject.SetActive(true);
			        }
                    }
                break;
		}
        

		// This runs after the switch and sets the lock sprite from IsLocked again, so it overrides
		// any lock sprite state set above.
		if (lockSprite != null) {
			lockSprite.gameObject.SetActive(heroSkill.IsLocked);
		}
	}

	/// <summary>
	/// Subscribed to Event_ELevelChanged on the skill's hero; every level change redraws the whole
	/// item.
	/// </summary>
	public void HeroELevelChanged(Hero hero) {
        if (LuaInject.HasPatch("HeroSkillItem", "HeroELevelChanged"))
        {
            object[] param = new object[] { this, hero };
            LuaInject.CallPatch("HeroSkillItem", "HeroELevelChanged", param);
            return;
        }
		Refresh();
	}

	public void ItemOnClick()
	{
        if (LuaInject.HasPatch("HeroSkillItem", "ItemOnClick"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroSkillItem", "ItemOnClick", param);
            return;
        }
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if (Event_SkillItemClick != null) {
			Event_SkillItemClick(heroSkill);
		}
	}

    /// <summary>
    /// Uses the same handlers as the HeroSkill setter, so these removals match its subscriptions.
    /// </summary>
    public void OnItemDestroy() {
        if (LuaInject.HasPatch("HeroSkillItem", "OnItemDestroy"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroSkillItem", "OnItemDestroy", param);
            return;
        }
        if (heroSkill != null) {
            heroSkill.Event_Skill_Unlocked -= Refresh;
            heroSkill.Hero.Event_ELevelChanged -= HeroELevelChanged;
        }
    }
}
