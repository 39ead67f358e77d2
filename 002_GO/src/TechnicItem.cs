/*
 * Holds inspector-set references to an icon, a bar sprite, two labels and a click trigger.
 */
using UnityEngine;

public class TechnicItem : MakeLuaPanel
{
    #region Inspector

    public UISprite icon;

    public UISprite sliderBar;

    public UILabel nameLabel;

    public UILabel levelLabel;

    public UIEventTrigger eventTrigger;

    #endregion
}
