/*
 * Pops up a short "+N"/"-N" change notice for a resource, soldier, prop or other item, then floats
 * it away. Enabling the object runs a show animation. The finish of its alpha tween starts the
 * hide animation, and the finish of that deactivates the object, so each enable plays the whole
 * sequence once. SetChangeData fills in the icon, signed number and name. It does this either from
 * an item type and id looked up in game tables or Lua, or from free text with no icon.
 */
using System;
using UnityEngine;
using LuaFramework;
using LuaInterface;


/// <summary>
/// Item data item.
/// </summary>
public class ResourceChangeItem : MonoBehaviour
{
    /// <summary>
    /// The resource sprite.
    /// </summary>
    public UISprite resourceSprite;

    /// <summary>
    /// The soldier sprite.
    /// </summary>
    public UISprite soldierSprite;

    /// <summary>
    /// The change number label.
    /// </summary>
    public UILabel changeNumberLabel;

    /// <summary>
    /// The name label.
    /// </summary>
    public UILabel nameLabel;

    /// <summary>
    /// Start this instance.
    /// </summary>
    public void Start()
    {
        // Start and Update only hand over to a Lua patch when one exists; otherwise they do
        // nothing.
        if (LuaInject.HasPatch("ResourceChangeItem", "Start"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "Start", this);
            return;
        }
    }

    /// <summary>
    /// Update this instance.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("ResourceChangeItem", "Update"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "Update", this);
            return;
        }
    }

    /// <summary>
    /// Raises the enable event.
    /// </summary>
    public void OnEnable()
    {
        if (LuaInject.HasPatch("ResourceChangeItem", "OnEnable"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "OnEnable", this);
            return;
        }
        // Reset to the parent's origin, so each showing starts from the same spot after the
        // previous one floated up.
        gameObject.transform.localPosition = Vector3.zero;
        
        // Scales down from twice size to normal over 0.5 s with an overshoot ease, while fading in
        // over 0.3 s.
        TweenScale _tweenScale = TweenScale.Begin(gameObject, 0.5f, Vector3.one);
        _tweenScale.from = Vector3.one * 2f;
        _tweenScale.method = UITweener.Method.EaseOutBack;
        
        TweenAlphaAddon _tweenAlpha = TweenAlphaAddon.Begin(gameObject, 0.3f, 1f);
        _tweenAlpha.delay = 0f;
        _tweenAlpha.from = 0f;
        // The finish handler is added as one-shot, so it is removed after firing and repeated
        // enables don't stack calls.
        EventDelegate.Add(_tweenAlpha.onFinished, new EventDelegate.Callback(AlphaAnimShowFinish), true);
    }

    /// <summary>
    /// Alphas the animation show finish.
    /// </summary>
    public void AlphaAnimShowFinish()
    {
        if (LuaInject.HasPatch("ResourceChangeItem", "AlphaAnimShowFinish"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "AlphaAnimShowFinish", this);
            return;
        }
        // After a 0.1 s delay both tweens run for 1.5 s: the item rises to y = 200 in local space
        // while fading to zero.
        TweenPosition _tweenPos = TweenPosition.Begin(gameObject, 1.5f, new Vector3(0f,200f,0f));
        _tweenPos.delay = 0.1f;

        TweenAlphaAddon _tweenAlpha = TweenAlphaAddon.Begin(gameObject, 1.5f, 0f);
        _tweenAlpha.delay = 0.1f;
        // Hiding completes when the fade ends. Deactivating the object then lets a later
        // SetActive(true) replay OnEnable.
        EventDelegate.Add(_tweenAlpha.onFinished, new EventDelegate.Callback(AlphaAnimHideFinish), true);
        
    }

    /// <summary>
    /// Alphas the animation hide finish.
    /// </summary>
    public void AlphaAnimHideFinish()
    {
        if (LuaInject.HasPatch("ResourceChangeItem", "AlphaAnimHideFinish"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "AlphaAnimHideFinish", this);
            return;
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Sets the data by ID.
    /// </summary>
    /// <param name='id'>
    /// ID.
    /// </param>
    /// <param name='changeNumber'>
    /// Change number.
    /// </param>
    public void SetChangeData(ItemType type, int id, int changeNumber)
    {    
        if (LuaInject.HasPatch("ResourceChangeItem", "SetChangeData"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "SetChangeData", this, type,id,changeNumber);
            return;
        }        
        // Each handled case toggles between the soldier and resource sprites, since the item may
        // be reused for another type. Hero, Feat, UserExp, VIP and Equip change nothing and leave
        // whatever the item showed before.
        switch (type)
        {
            case ItemType.Hero:
                break;
            case ItemType.Soldier:
                resourceSprite.gameObject.SetActive(false);
                soldierSprite.gameObject.SetActive(true);
                // The sprite name joins the soldier data ID and the level with no separator, e.g.
                // ID 3 at level 2 gives "soldier_32".
                soldierSprite.spriteName = (string.Format("soldier_{0}{1}", 
                                                          GameSystem.Soldiers[(SoldierId)id].SoldierData.ID, 
                                                          GameSystem.Soldiers[(SoldierId)id].ELevel)); 
                soldierSprite.MakePixelPerfect();
                // MakePixelPerfect resets the sprite to its native size, so the width is fixed to
                // 70 afterwards.
                soldierSprite.width = 70;
                // "+0;-0" puts a sign on every value: 25 gives "+25", -7 gives "-7", and 0 uses
                // the first section to give "+0".
                changeNumberLabel.text = changeNumber.ToString("+0;-0");
                nameLabel.text = GameSystem.Soldiers[(SoldierId)id].SoldierData.Name;
                // Name label position for layouts with an icon; the text-only overload uses a
                // different position.
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.Feat:
                break;
            case ItemType.UserExp:
                break;
            case ItemType.VIP:
                break;
            case ItemType.VipExp:
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                this.resourceSprite.spriteName = "vip_exp";
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = TextManager.GetText("vip_exp");
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.Prop:
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                this.resourceSprite.spriteName = GameSystem.Props[(PropId)id].SpriteNameText;
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = GameSystem.Props[(PropId)id].NameText;
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.HeroPiece:
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                this.resourceSprite.spriteName = GameSystem.Pieces[id].SpriteNameText;
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = GameSystem.Pieces[id].NameText;
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.Equip:
                break;
            case ItemType.AP:
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                this.resourceSprite.spriteName = "resource_13";
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = TextManager.GetText("ap");
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.Chest:               
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                // Chest data comes from the Lua function GetChestData. Its first return value is
                // read as a table whose "Image" field names the sprite.
                LuaTable _chestData = LuaFramework.Util.CallMethod("LuaDataManager","GetChestData",id)[0] as LuaTable;
                this.resourceSprite.spriteName = Convert.ToString(_chestData["Image"]);
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                object[] _args = new object[2]{12, id};
                // The name comes from the Lua function GetItemName, called with 12 and the chest
                // id.
                this.nameLabel.text = Util.CallMethod("GameSystemLua","GetItemName",_args)[0].ToString();
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                // Releases the Lua table reference once its field has been read.
                _chestData.Dispose();
                break;
            case ItemType.ChatBubble:
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                // Chat bubbles need no table lookup: the sprite and text key are built from the
                // id, e.g. id 4 gives "Chat_bubble_4" and "chat_bubble_4".
                this.resourceSprite.spriteName = string.Format("Chat_bubble_{0}",id);
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = TextManager.GetText(string.Format("chat_bubble_{0}",id));
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
            case ItemType.Resource:
            // Any type not listed above falls through to here, and its id is read as a ResourceId.
            default:           
                soldierSprite.gameObject.SetActive(false);
                resourceSprite.gameObject.SetActive(true);
                this.resourceSprite.spriteName = GameSystem.Resources[(ResourceId)id].SpriteNameText;
                this.resourceSprite.MakePixelPerfect();
                this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
                this.nameLabel.text = GameSystem.Resources[(ResourceId)id].NameText;
                this.nameLabel.transform.localPosition = new Vector3(-43.6f,-22.9f,0);
                break;
        }
    }

    public void SetChangeData(string str, int changeNumber)
    {
        if (LuaInject.HasPatch("ResourceChangeItem", "SetChangeData"))
        {
            object _obj = LuaInject.CallPatch("ResourceChangeItem", "SetChangeData", this,str,changeNumber);
            return;
        }
        // Text-only variant: both icons are hidden and the name is moved to the position used
        // without an icon.
        this.resourceSprite.gameObject.SetActive(false);
        this.soldierSprite.gameObject.SetActive(false);
        this.changeNumberLabel.text = changeNumber.ToString("+0;-0");
        this.nameLabel.text = str;
        this.nameLabel.transform.localPosition = new Vector3(-54.0f,2.4f,0);
    }
}
