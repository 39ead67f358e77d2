/*
 * Wraps a Hero as a countable ResObject whose name, description and sprite texts are fixed at
 * construction, and raises Event_Count_Changed when Count is set; the constructor and the Count
 * setter defer to a LuaInject patch when one is registered.
 */
using UnityEngine;
using System;

public class HeroCard : ResObject
{
    public Action<HeroCard> Event_Count_Changed;
    public Hero mHero;

	public HeroCard(Hero hero, int count)
	{
        if (LuaInject.HasPatch("HeroCard", "HeroCard")) {
            object lua_ret__ = LuaInject.CallPatch("HeroCard", "HeroCard", new object[] { this, hero,count });
            return;
        }

		mHero = hero;
        this.count = count;
        // soul_name and soul_description are format templates whose {0} gets the hero's NameText;
        // the stored strings are not rebuilt later.
        nameText = string.Format(TextManager.GetText("soul_name"), hero.NameText);
        descriptionText = string.Format(TextManager.GetText("soul_description"), hero.NameText);
        spriteNameText = hero.BodySpriteNameText;
    }

    public Hero Hero
    {
        get { return mHero; }
    }

    public override int Count
    {
        get { return count; }
        set 
        { 
            if (LuaInject.HasPatch("HeroCard", "Count")) {
                object lua_ret__ = LuaInject.CallPatch("HeroCard", "Count", new object[] { this, value});
                return;
            }

            // Listeners are notified after the value is stored, even when it equals the old count.
            count = value; if (Event_Count_Changed != null) Event_Count_Changed(this);
        }
    }

    public override string NameText
    {
        get 
        {
            return nameText;
        }
    }

    public override string DescriptionText
    {
        get
        {
            return descriptionText;
        }
    }

    public override string SpriteNameText
    {
        get
        {
            return spriteNameText;
        }
    }
}
