/*
 * Holds a matching player slot's references and can cycle its realm sprite every second until
 * Cancel runs.
 */
using UnityEngine;

public class GroupArenaMatchingPlayerItemPanel : MakeLuaPanel
{
    public HeadIconForScaleItem headiconItem;

    public UILabel playerNameLabel;

    public TweenPosition backgroundTween;

    public TweenScale highlightScaleTween;

    public TweenAlpha highlightAlphaTween;

    public UISprite nameBackgroundSprite;
    public UILabel rankLevelLable;//排名的数据储存
    public UISprite realmSprite;
    public UiSpriteAnimationTween spriteAnimation;
    public GroupArenaChangHeadIcon realmTween;
    public TweenAlpha realmAlpha;
    public TweenPosition headSpriteTween;
    public TweenPosition longSpriteTweenForPos;
    public GameObject guang;
    public TweenAlpha shan;
    int realmID = 1;
    /// <summary>
    /// Starts Change now and then every second. Each call adds another repeat, and Cancel stops all
    /// of them.
    /// </summary>
    public void ChangeRealmSprite() {
        InvokeRepeating("Change", 0, 1);
   
    }
    void Change() {

        if (realmID >= 9)
            realmID = 1;
        // When realmID equals Player.Realm, the sprite keeps the previous icon for that second.
        if (Player.Realm != realmID)
        {
            realmSprite.spriteName = string.Format("realm_icon_0{0}", realmID);    
        }
        realmID++;
    
    }
    public void Cancel() {
        spriteAnimation.enabled = false;
        CancelInvoke();
    }
}
