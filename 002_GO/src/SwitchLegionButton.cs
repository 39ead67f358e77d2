/*
 * One button in a legion dropdown. Reset binds a legion and the SwitchLegionItem that owns it,
 * shows the legion's name, and shows a lock for legions that cannot be dispatched. ItemOnClick
 * passes a click to the owner's OnSelected or shows a refusal dialog. Both methods hand off to a
 * Lua patch when LuaInject has one.
 */
using GO;
using LuaInterface;
using UnityEngine;

public class SwitchLegionButton : MonoBehaviour
{
    public UILabel nameLabel;
    public UISprite lockSprite;

    public Legion mLegion;
    public SwitchLegionItem mParent;

    public void Reset(Legion pLegion, SwitchLegionItem pParentItem)
    {
        if (LuaInject.HasPatch("SwitchLegionButton", "Reset"))
        {
            LuaInject.CallPatch("SwitchLegionButton", "Reset", new object[] { this, pLegion, pParentItem });
            return;
        }
        mLegion = pLegion;
        mParent = pParentItem;

        // The lock is hidden by default; a null legion gets an empty label and no lock.
        lockSprite.gameObject.SetActive(false);

        if (mLegion != null)
        {
            nameLabel.text = mLegion.LegionName;
            // When the owner sets noLock_Selscted, every legion is shown unlocked.
            if (mParent.noLock_Selscted)
            {
                lockSprite.gameObject.SetActive(false);
                return;
            }
            if (!mLegion.Dispatchable)
            {
                lockSprite.gameObject.SetActive(true);
            }
        }
        else
        {
            nameLabel.text = string.Empty;
        }
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("SwitchLegionButton", "ItemOnClick"))
        {
            LuaInject.CallPatch("SwitchLegionButton", "ItemOnClick", new object[] { this });
            return;
        }
        if (mParent != null)
        {
            // && binds tighter than ||, so selection goes through when the owner allows any
            // legion, even a null one, or when the legion exists and can be dispatched.
            if (mLegion != null && mLegion.Dispatchable || mParent.noLock_Selscted)
            {
                mParent.OnSelected(mLegion);
            }
            else
            {
                UISystem.ShowDialog(TextManager.GetText("can_not_select_this_legion"));
            }
        }
    }
}
