/*
 * Only exposes the fields of one battle report row: read and unread versions of the result sprite
 * and title, each side's picture, realm, name and power, a replay button, time, and tweens.
 */
using UnityEngine;

public class MailBattelItem : MakeLuaPanel
{
    public UISprite warResultRead;
    public UILabel titleRead;
    public UISprite warResultUnRead;
    public UILabel titleUnRead;
    public GameObject read;
    public GameObject unRead;
    public UISprite rightPeople;
    public UISprite rightRealm;
    public UILabel rightName;
    public UILabel rightPower;
    public UISprite leftPeople;
    public UISprite leftRealm;
    public UILabel leftName;
    public UILabel leftPower;
    public UIEventTrigger replayButton;
    public UILabel timeLabel;
    public TweenAlpha mailTweenAlpha;
    public TweenScale mailTweenScale;
}
