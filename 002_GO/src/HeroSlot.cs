/*
 * Shows one hero slot that is either filled with a hero's head icon or empty with a pulsing "add"
 * image. heroID is -1 for an empty slot. Setting HeroID redraws the slot, while Reset and Hide
 * change the state without redrawing the icon. In an empty slot, two tween methods call each other
 * to fade the add image in and out in an endless loop.
 */
using System;
using UnityEngine;



public class HeroSlot : MonoBehaviour {
    public HeadIconForScaleItem headIconItem;
    public GameObject background;
    public GameObject addImageObj;
    public GameObject vfx;
    public System.Action<int> Event_ItemOnClick;
    
    /// <summary>
    /// -1 means no hero in the slot.
    /// </summary>
    public int heroID = -1;
    public int HeroID
    {
        get
        {
            return heroID;
        }
        set
        {
            heroID = value;
            Refresh();
        }
    }

    /// <summary>
    /// Writes the field directly, so Refresh is not called and the current icon sprite is left as
    /// it is.
    /// </summary>
    public void Reset()
    {
        heroID = -1;
        vfx.SetActive(true);
        addImageObj.SetActive(true);
    }
    
    public void Show()
    {
        gameObject.SetActive(true);
    }
    
    public void Hide()
    {
        Reset();
        gameObject.SetActive(false);
    }
    
    public void ItemOnClick()
    {
        if (Event_ItemOnClick != null)
        {
            // The current heroID is passed on, which is -1 when the slot is empty.
            Event_ItemOnClick(heroID);
        }
    }

    public void Refresh()
    {
        if (heroID != -1)
        {
            // The icon id is the hero id plus 20000, for example hero 5 gives 20005. The sprite is
            // then sized to 82 by 82.
            headIconItem.HeadIconId = heroID + 20000;
            background.gameObject.SetActive(true);
            headIconItem.iconSprite.width = headIconItem.iconSprite.height = 82;            
            background.transform.parent.parent.gameObject.SetActive(true);
            addImageObj.gameObject.SetActive(false);
            vfx.SetActive(false);
        }
        else
        {
            // An empty slot clears the icon sprite and shows the add image. The image starts fully
            // transparent so the fade loop can bring it in.
            headIconItem.iconSprite.spriteName = string.Empty;
            background.gameObject.SetActive(true);
            background.transform.parent.parent.gameObject.SetActive(true);
            addImageObj.gameObject.SetActive(true);
            vfx.SetActive(true);
            addImageObj.GetComponent<UISprite>().alpha = 0.0f;
            PlayAddHeroSpriteAnimForward(addImageObj);
        }
    }

    public void PlayAddHeroSpriteAnimForward(GameObject go)
    {
        if (LuaInject.HasPatch("HeroSlot", "PlayAddHeroSpriteAnimForward")){object func = LuaInject.CallPatch("HeroSlot", "PlayAddHeroSpriteAnimForward", this, go);return;}
        // The from, to, delay and style set below take the place of the values given to Begin.
        // EventDelegate.Set replaces any earlier finish callback, so the loop never ends up with
        // stacked handlers.
        TweenAlpha ta = TweenAlpha.Begin(go, 1.5f, 0f, 0f);
        EventDelegate.Set(ta.onFinished, delegate()
            {
                PlayAddHeroSpriteAnimReverse(go);
            });
        // Fade in from 0 to 1 after a 3-second delay. Together with the reverse step, one full
        // cycle is 3 + 1.5 + 2 + 1.5 = 8 seconds.
        ta.from = 0.0f;
        ta.to = 1.0f;
        ta.delay = 3f;
        ta.style = UITweener.Style.Once;	
    }

    public void PlayAddHeroSpriteAnimReverse(GameObject go)
    {
        if (LuaInject.HasPatch("HeroSlot", "PlayAddHeroSpriteAnimReverse")){object func = LuaInject.CallPatch("HeroSlot", "PlayAddHeroSpriteAnimReverse", this, go);return;}
        TweenAlpha ta = TweenAlpha.Begin(go, 1.5f, 0f, 0f);
        EventDelegate.Set(ta.onFinished, delegate()
            {
                PlayAddHeroSpriteAnimForward(go);
            });
        // Fade out from 1 to 0 after a 2-second delay, then hand back to the forward fade.
        ta.from = 1.0f;
        ta.to = 0f;
        ta.delay = 2f;
        ta.style = UITweener.Style.Once;
    }
}
