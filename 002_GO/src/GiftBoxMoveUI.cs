/*
 * Turns a horizontal swipe into a page call on the Lua side and holds the gift box screen's widget
 * references. GiftBoxMoveUI keeps the x movement of the latest drag event. On release, it calls a
 * GiftBoxUICtrl function through LuaFramework.Util.CallMethod when that movement passes 8 in
 * either direction. GiftBoxUI only holds fields.
 */
using UnityEngine;

public class GiftBoxMoveUI : MonoBehaviour
{
    /// <summary>
    /// Holds the horizontal delta of the latest drag event only, not a running total; zero means
    /// there is no swipe to report.
    /// </summary>
    float normal;
    bool isdrag=true;
    /// <summary>
    /// NGUI drag callback. Each event overwrites normal, so a final slow frame of 3 pixels replaces
    /// an earlier 20.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        normal = 0;
        if (delta.x != 0&&isdrag)
        {
            normal = delta.x;            
        }
       
    }
    /// <summary>
    /// On release after a drag, delta.x of -12 calls CtoLuaRightFun, 12 calls CtoLuaLeftFun, and -5
    /// calls nothing. isdrag stays false until the next press sets it back to true.
    /// </summary>
    void OnPress(bool ison)
    { 
        if(!ison && normal!=0)
        {
            isdrag = false;
            if (normal < -8)
            {            
                    LuaFramework.Util.CallMethod("GiftBoxUICtrl", "CtoLuaRightFun");
            }
            else if (normal > 8)
            {
                LuaFramework.Util.CallMethod("GiftBoxUICtrl", "CtoLuaLeftFun");
            }
            normal = 0;
            return;
        }
        isdrag = true;
    }
}

public class GiftBoxUI : MakeLuaPanel
{

    public UIPanel panel;

    public Transform grid;

    public Transform save;
    [MLPAnnotation("展示粒子特效",MLPAnnotation.AddTypeEnum.Above)]
    public GameObject[] particleArray;

    public UISprite whightPanel;

    [MLPAnnotation("预制体", MLPAnnotation.AddTypeEnum.Above)]
    public GameObject prefab;

    public TweenPosition[] prefabPosTweenArray;
    [MLPAnnotation("所有动态变换的图片 和文字显示", MLPAnnotation.AddTypeEnum.Above)]
    public UISprite topTitle;

    public UISprite topSprite;

    public UITexture heroTexture;

    public UILabel timeDownLabel;

    public UILabel vipShowLabel;

    public UILabel priceShowLabel;

    public UILabel daily_purchaseLabel;

    public UISprite tag_Sprite;

    [MLPAnnotation("所有按钮", MLPAnnotation.AddTypeEnum.Above)]
    public UIButton questionButton;

    public UIButton closeButton;

    public UIButton buyButton;

    public UIButton leftButton;

    public UIButton rightButton;

    [MLPAnnotation("所有动画组件(这是主动设置的)", MLPAnnotation.AddTypeEnum.Above)]
    public TweenScale tweenscale1;

    public TweenPosition posTween2;

    public TweenScale tweenscale3;

    public TweenAlpha alphaTween3;

    public TweenAlpha heroAlphaTween3;

    public TweenAlpha chestAlphaTween3;

    public TweenPosition guangPosTween3;

    public TweenScale buttonScaleTween5;

    public TweenAlpha whightAlphaTween0;

    public TweenAlpha titleAlphaTween;

    [MLPAnnotation("所有动画组件(这是被动关闭的)《灯笼》", MLPAnnotation.AddTypeEnum.Above)]
    public TweenRotation[] rotationTweenAttay;

    public TweenRotation[] startRotationArray;
}
