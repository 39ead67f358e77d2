/*
 * Displays a ResObject's icon, name and count, and reports taps by raising Event_ItemOClick with
 * the shown object. Assigning ResObeject redraws at once with the plain count.
 * RefreshInfo(needNum) instead shows "count/need" in green or red.
 */
using System;
using UnityEngine;
using LuaInterface;

public class ResObjectItem : MonoBehaviour {

    /// <summary>
    /// The res object.
    /// </summary>
    public ResObject resObeject;
    public ResObject ResObeject
    {
        get
        {
            return resObeject;
        }
        set
        {
            if (LuaInject.HasPatch("ResObjectItem", "ResObeject"))
            {
                object _obj = LuaInject.CallPatch("ResObjectItem", "ResObeject", this, value);
                return;
            }
            // Redraws right after storing, reading the new object's sprite, name and count.
            resObeject = value;
            RefreshInfo();
        }
    }


    /// <summary>
    /// The Event_ItemClicked.
    /// </summary>
    public Action<ResObject> Event_ItemOClick;

    /// <summary>
    /// The resource icon scale.
    /// </summary>
    public Transform resIconScale;

    /// <summary>
    /// The resource icon.
    /// </summary>
    public UISprite resIconSprite;

    /// <summary>
    /// The name label.
    /// </summary>
    public UILabel nameLabel;

    /// <summary>
    /// The count label.
    /// </summary>
    public UILabel countLabel;

    /// <summary>
    /// Refreshs the info.
    /// </summary>
    public void RefreshInfo()
    {
        if (LuaInject.HasPatch("ResObjectItem", "RefreshInfo"))
        {
            object _obj = LuaInject.CallPatch("ResObjectItem", "RefreshInfo", this);
            return;
        }
        resIconSprite.spriteName = ResObeject.SpriteNameText;
        nameLabel.text = ResObeject.NameText;
        // Plain count with no color markup, e.g. 12 shows as "12".
        countLabel.text = string.Format("{0}",ResObeject.Count);
    }
    /// <summary>
    /// Refreshs the info.
    /// </summary>
    public void RefreshInfo(int needNum)
    {
        if (LuaInject.HasPatch("ResObjectItem", "RefreshInfo"))
        {
            object _obj = LuaInject.CallPatch("ResObjectItem", "RefreshInfo", this,needNum);
            return;
        }
        resIconSprite.spriteName = ResObeject.SpriteNameText;
        nameLabel.text = ResObeject.NameText;
        // Uses NGUI color markup: holding at least needNum gives green. For example, Count 3 with
        // need 5 gives "[FF0000]3/5[-]" in red, and Count 5 gives a green "5/5". Both overloads
        // route to the same Lua patch name, the second passing needNum as well.
        if (ResObeject.Count >= needNum)
        {
            countLabel.text = string.Format("[00FF00]{0}/{1}[-]", ResObeject.Count,needNum);
        }
        else
        {
            countLabel.text = string.Format("[FF0000]{0}/{1}[-]", ResObeject.Count, needNum);
        }
    }

    /// <summary>
    /// Items the on click.
    /// </summary>
    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("ResObjectItem", "ItemOnClick"))
        {
            object _obj = LuaInject.CallPatch("ResObjectItem", "ItemOnClick", this);
            return;
        }
        // Nothing happens on click when no listener is attached.
        if (Event_ItemOClick != null)
        {
            Event_ItemOClick.Invoke(ResObeject);
        }
    }
}
