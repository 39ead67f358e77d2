/*
 * Inspector references for one ranking row: realm, name, rank position and points, head icon,
 * top-place sprite, family icon and a mask button.
 */
using UnityEngine;
using ProtoBuf;

public class RankingItem : MakeLuaPanel
{
    public UISprite realmSprite;
    public UILabel playerName;
    public UILabel rankPos;
    public UILabel rankPoint;
    public GameObject playerHeadIcon;
    public UISprite playerHead;
    public UISprite topPosSprite;
    public UIEventTrigger maskButton;

    public FamilyIconContent familyIcon;

}
