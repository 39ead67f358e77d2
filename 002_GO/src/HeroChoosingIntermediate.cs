/*
 * Pairs a hero with a slot index and a selection flag. Setting IsSelected raises
 * Event_SelectedState_Changed, and the Hero setter keeps the hero's back-reference pointing to
 * this object.
 */
using UnityEngine;

public class HeroChoosingIntermediate
{
    public bool isSelected;
    public Hero hero;
    public int slotInidex;
    public System.Action Event_SelectedState_Changed = () => { };

    public bool IsSelected
    {
        get { return isSelected; }
        set
        {
            isSelected = value;
            // This fires on every assignment, even when the value is unchanged.
            Event_SelectedState_Changed();
        }
    }

    public Hero Hero
    {
        get { return hero; }
        set
        {
            // The back-link on the outgoing hero is cleared first, so only the current hero points
            // here.
            if (hero != null)
                hero.heroChoosingIntermediate = null;

            hero = value;

            if (hero != null)
                hero.heroChoosingIntermediate = this;
        }
    }

    public int SlotInidex
    {
        get { return slotInidex; }
        set { slotInidex = value; }
    }
}
