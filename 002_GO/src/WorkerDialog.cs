/*
 * Shows a worker popup: the base FixedDialog fills the title and body, then the head sprite is set
 * and resized.
 */
using UnityEngine;

/// <summary>
/// 工人弹出窗口
/// 适用场景：工人向玩家提示信息。
/// </summary>
public class WorkerDialog : FixedDialog
{
	#region Inspector

    public UISprite workerHeadSprite;

	#endregion

    #region Method

    public virtual void SetWorkerContent(string spriteName, string titleText, string contentText)
    {
        SetContent(titleText, contentText);
        titleLabel.text = titleText;
        SetWorkerHeadSprite(workerHeadSprite, spriteName);
    }

    /// <summary>
    /// The generic return hands the caller its own UISprite subtype, and MakePixelPerfect resizes
    /// the widget to the new sprite.
    /// </summary>
    public T SetWorkerHeadSprite<T>(T uiSprite, string spriteName) where T : UISprite
    {
        uiSprite.spriteName = spriteName;
        uiSprite.MakePixelPerfect();
        return uiSprite;
    }

    #endregion
}
