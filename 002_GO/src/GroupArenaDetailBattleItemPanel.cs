/*
 * Holds one detailed battle row: win, lose, draw and name labels for each side, plus a trigger and
 * alpha and position tweens.
 */
using UnityEngine;

public class GroupArenaDetailBattleItemPanel : MakeLuaPanel
{
    public UILabel defWinLabel;
    public UILabel defLoseLabel;
    public UILabel defDrawLabel;
    public UILabel defNameLabel;

    public UILabel atkWinLabel;
    public UILabel atkLoseLabel;
    public UILabel atkDrawLabel;
    public UILabel atkNameLabel;

    public UIEventTrigger trigger;
    public TweenAlphaRespective alphaTween;
    public TweenPosition positionTween;

    /// <summary>
    /// Editor context-menu action that logs the relative bounds of the active child widgets.
    /// </summary>
    [ContextMenu("aaaaa")]
    void LogWidgetBounds()
    {
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform, false);

        Debug.LogWarning(">>>>  " + b.ToString());
    }
}
