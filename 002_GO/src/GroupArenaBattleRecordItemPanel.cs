/*
 * Holds the references for one battle record row: time, win, draw and lose labels, an expand
 * outline, a table, and tweens for expanding and for opening the page.
 */
using UnityEngine;

public class GroupArenaBattleRecordItemPanel : MakeLuaPanel
{
    public UILabel timeLabel;
    public UILabel winLabel;
    public UILabel drawLabel;
    public UILabel loseLabel;
    [MLPAnnotation("点开时出现的金色外框",MLPAnnotation.AddTypeEnum.Above)]
    public UISprite expandOutLineSprite;
    public UITable table;
    public UIEventTrigger trigger;
    //竖向滑动，用于展开/收缩动画
    [MLPAnnotation("竖向滑动，用于展开/收缩动画", MLPAnnotation.AddTypeEnum.Above)]
    public TweenPosition verticalTween;
    //横向滑动，用于页面打开动画
    [MLPAnnotation("横向滑动，用于页面打开动画", MLPAnnotation.AddTypeEnum.Above)]
    public TweenPosition horizontalTween;

    /// <summary>
    /// Editor context-menu action that logs the bounds of the active widgets under this transform,
    /// relative to it.
    /// </summary>
    [ContextMenu("aaaaa")]
    void LogWidgetBounds()
    {
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, false);

        Debug.LogWarning(">>>>  " + b.ToString());
    }
}
