/*
 * Holds the mirror dialog references: title, content and unlock labels, root, box sprite and close
 * trigger.
 */
using UnityEngine;

public class MirrorDialogUI : MakeLuaPanel
{
    public UILabel titleLabel;
    public UILabel contentLabel;
    public UILabel unLockLabel;
    public Transform root;
    public UISprite box_Sprite;
    public UIEventTrigger closeTrigger;
}
