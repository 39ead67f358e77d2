/*
 * Holds the attachment item references: click trigger, icon root, count label and outline sprite.
 */
using UnityEngine;

public class GroupArenaAttachmentItemPanel : MakeLuaPanel
{
    public UIEventTrigger trigger;
    public Transform iconRoot;
    public UILabel countLabel;
    public UISprite outlineSprite;
}
