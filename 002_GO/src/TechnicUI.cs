using UnityEngine;

/// <summary>
/// Holds inspector-set references for a panel: an event trigger on a mask, a grid of items, a
/// detail object, a button trigger, labels, sprites and a slider. No behaviour is defined here
/// beyond what MakeLuaPanel provides.
/// </summary>
public class TechnicUI : MakeLuaPanel
{
    #region Inspector

    /// <summary>
    /// 关闭遮罩
    /// </summary>
    public UIEventTrigger mask;

    public UIGrid itemList;

    public UnityEngine.GameObject technicDetail;

    public UIEventTrigger buttonDonate;

    public UILabel nameLabel;

    public UILabel levelLabel;

    public UILabel expLabel;

    public UILabel resLabel;

    public UILabel currentDescLabel;

    public UILabel nextDescLabel;

    public UISprite icon;

    public UISprite resIcon;

    public UISlider resSlider;

    #endregion

}
