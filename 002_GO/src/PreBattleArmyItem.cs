/*
 * One army slot in the pre-battle screen: setting SoldierId swaps the icon, NumberText reads and
 * writes the count label, and EnableArmy toggles the mask, the click collider and a no-soldier
 * message.
 */
using UnityEngine;

public class PreBattleArmyItem : MonoBehaviour
{
    public UISprite armyIcon;
    public UILabel numLabel;
    public UISprite armyMask;

    public SoldierId soldierId;

    public SoldierId SoldierId
    {
        get { return soldierId; }
        set
        {
            // Only a changed id is applied, and ids of 0 or below keep the previous icon sprite.
            if (soldierId != value)
            {
                soldierId = value;
                if (soldierId > 0)
                {
                    armyIcon.spriteName = GameSystem.Soldiers[soldierId].SpriteNameText;
                }
            }
        }
    }

    public string NumberText
    {
        get { return numLabel.text; }
        set { numLabel.text = value; }
    }

    public bool EnableArmy
    {
        set
        { 
            if (LuaInject.HasPatch("PreBattleArmyItem", "EnableArmy")) { LuaInject.CallPatch("PreBattleArmyItem", "EnableArmy", new object[] { this, value }); return; }


            // A disabled slot shows the mask, stops receiving clicks and shows the localized
            // no-soldier text; an enabled slot clears the label.
            armyMask.gameObject.SetActive(!value);
            GetComponent<BoxCollider2D>().enabled = value;
            if(value == false)
                numLabel.text = LocalizationTool.GetText("no_soldier_no_hero");
            else
                numLabel.text = string.Empty;
        }
    }
}
