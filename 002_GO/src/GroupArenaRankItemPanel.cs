using UnityEngine;

public class GroupArenaRankItemPanel : MakeLuaPanel
{
    //排名
    public UILabel rankingLabel;
    //段位图标
    public UISprite gradeSprite;
    //段位名字
    public UILabel gradeLabel;
    //玩家名字
    public UILabel playerNameLabel;
    //积分
    public UILabel scoreLabel;
    //km阵营图片
    public UISprite realmIconSprite;
    //玩家头像
    public HeadIconForScaleItem headIcon;
   //背景
    public UISprite bgSprite;
    //自己
    public UISprite selfBGSprite;
    //排行名次
    public UISprite rankNumSprite;
    //皇帝积分
    public UILabel kingScoreLabel;
        //皇帝特效
    public UITable startUIGrid;

}
