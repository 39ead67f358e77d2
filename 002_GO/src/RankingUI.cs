/*
 * Inspector references for the ranking screen: a help button, category buttons for personal,
 * family, building, hero, invade and area-building rankings, a scrolling list with its wrap
 * content, and a block for the player's own rank, realm, head, name, points and family icon.
 */
using UnityEngine;
using ProtoBuf;

public class RankingUI : MakeLuaPanel
{
    public UIEventTrigger helpButton;
    public UIEventTrigger personalRankButton;
    public UIEventTrigger familyRankButton;
    public UIEventTrigger buildingRankButton;
    public UIEventTrigger herosRankButton;
    public UIEventTrigger invadeRankButton;
    public UIEventTrigger areabuildingRankButton;
    public UIScrollView rankingList;
    public UIWrapContent rankWrapContent;
    public Transform rankingItemRecycled;
    //--------------------我的排行------------------------

    public UISprite serverTopPosSprite;
    public UILabel serverRankPosLabel;
    public UISprite serverRealmSprite;
    public GameObject serverRealm;
    public GameObject serverHeadIcon;
    public UILabel serverNameLabel;
    public UISprite serverHeadSprite;
    public UILabel serverRankPointLabel;
    public FamilyIconContent serverFamilyIcon;
    public UILabel posLabel;
    public UILabel nameLabel;
    public UILabel rankTypeLabel; //排行榜值类型的label
    public GameObject noFamilyLabel;
}
