/*
 * Tracks one skill slot of a hero: which skill it holds, whether the hero's level has unlocked it,
 * and its localized name and description. CheckLockingForLevel recomputes the lock from the slot
 * index and fires the unlock callback and Event_Skill_Unlocked once per skill id; ChangeSkillId
 * swaps the skill, reloads its data and text, and rearms that one-time callback. Most members
 * defer to a LuaInject patch when one is registered.
 */
using UnityEngine;
using System;

public class HeroSkill
{
    public Action Event_Skill_Unlocked;
    public Action Event_Skill_Id_Changed;

    public bool islocked = true;
    public Hero hero;
    public int skillId;
    public SkillData skillData;
    /// <summary>
    /// Set once the unlock callback has run, so later level checks do not repeat it; ChangeSkillId
    /// resets it.
    /// </summary>
    public bool isUnLockedCallbackExcuted;
    public int unlockedElevel;


    public int index;
    public string nameText;
    public string descriptionText;

    public HeroSkill(Hero hero, int index, int skillId)
    {
        if (LuaInject.HasPatch("HeroSkill", "HeroSkill")) {
            object lua_ret__ = LuaInject.CallPatch("HeroSkill", "HeroSkill", new object[] { this, hero, index,skillId });
            return;
        }

        this.hero = hero;
        this.index = index;
        this.skillId = skillId;
        // skillData must be loaded before RefreshText, which reads its ID along with hero.ELevel.
        skillData = DataManager.GetSkillData(skillId);
        RefreshText();
    }

    public bool IsLocked { get { return islocked; } }
    public Hero Hero { get { return hero; } }
    public int Index { 
        get { return index; }
        set
        {
            if (LuaInject.HasPatch("HeroSkill", "Index")) {
                object lua_ret__ = LuaInject.CallPatch("HeroSkill", "Index", new object[] { this, value });
                return;
            }

            index = value;
            // Holds the raw index until the next CheckLockingForLevel replaces it with the
            // translated unlock level.
            unlockedElevel = index;
        }
    }
    public int UnlockedElevel { get { return unlockedElevel; } }

    public string NameText { get { return nameText; } }
    public string DescriptionText { get { return descriptionText; } }

    public void CheckLockingForLevel(int level, Action<SkillData> UnLockedCallback)
    {
        if (LuaInject.HasPatch("HeroSkill", "CheckLockingForLevel")) {
            object lua_ret__ = LuaInject.CallPatch("HeroSkill", "CheckLockingForLevel", new object[] { this, level, UnLockedCallback });
            return;
        }

        // Example: if the index translates to level 3, level 2 leaves the skill locked and level 3
        // or above unlocks it; the lock is recomputed on every call, so a lower level locks it
        // again.
        unlockedElevel = Constant.TranslateSkillIndexToUnlockedLevel(Index);
        bool isEquiped = false;
        isEquiped = level >= unlockedElevel;
        islocked = !isEquiped;
        // The event is raised only in this branch, so a call with a null callback updates the lock
        // but raises nothing and leaves the flag unset.
        if (isEquiped && isUnLockedCallbackExcuted == false && UnLockedCallback != null)
        {
            UnLockedCallback(skillData);
            isUnLockedCallbackExcuted = true;

            if (Event_Skill_Unlocked != null) { Event_Skill_Unlocked(); }
        }
    }

    public void RefreshText()
    {
        if (LuaInject.HasPatch("HeroSkill", "RefreshText")) {
            object lua_ret__ = LuaInject.CallPatch("HeroSkill", "RefreshText", new object[] { this });
            return;
        }

        nameText = TextManager.GetText(string.Format("skill_name_{0}", skillData.ID));

        // Skill 1001 at ELevel 2 reads key skill_description_1001_2; a negative ELevel falls back
        // to suffix 0.
        if (hero.ELevel >= 0)
            descriptionText = TextManager.GetText(string.Format("skill_description_{0}", skillData.ID + "_" + hero.ELevel));
        else
            descriptionText = TextManager.GetText(string.Format("skill_description_{0}", skillData.ID + "_" + 0));
    }

    public void ChangeSkillId(int newId)
    {
        if (LuaInject.HasPatch("HeroSkill", "ChangeSkillId")) {
            object lua_ret__ = LuaInject.CallPatch("HeroSkill", "ChangeSkillId", new object[] { this, newId });
            return;
        }

        skillId = newId;
        skillData = DataManager.GetSkillData(newId);
        // islocked is kept as it is; only the one-time unlock callback is rearmed for the new
        // skill.
        isUnLockedCallbackExcuted = false;
        RefreshText();

        if (Event_Skill_Id_Changed != null) { Event_Skill_Id_Changed(); }
    }
}
