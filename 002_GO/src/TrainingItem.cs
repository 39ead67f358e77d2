/*
 * Binds one soldier to a training list entry. Assigning the Soldier property detaches the entry
 * from the previous soldier and links the new soldier back to this item. It then redraws the title
 * and sprite, and subscribes so that level changes redraw the title and ELevel changes redraw
 * everything. Start and Update only host Lua patches.
 */
using UnityEngine;

public class TrainingItem : MonoBehaviour {
    /// <summary>
    /// Writing this field directly skips the property's back-link and event wiring, so assign
    /// through Soldier.
    /// </summary>
    public Soldier soldier;
    public UILabel titleLabel;
    public UISprite soldierSprite;

    public Soldier Soldier {
        get {
            return soldier;
        }
        set {
            #region Injected by LuaFramework
			if ( LuaInject.HasPatch("TrainingItem", "Soldier") ) {
				object res = LuaInject.CallPatch("TrainingItem", "Soldier", 
					new object[] { this, value });
				return;
			}
			#endregion
            // Unhooking first means that reassigning, even the same soldier, leaves no duplicate
            // handlers or stale back-reference.
            if (soldier != null) {
                soldier.TrainingItem = null;

                soldier.Event_Level_Changed -= UpdateTitleLabel;
                soldier.Event_ELevel_Changed -= UpdateAll;
            }

            // Assigning null only detaches; the labels keep the previous soldier's text.
            soldier = value;
            if (soldier != null) {
                soldier.TrainingItem = this;

                // Drawn before subscribing, so the entry shows the new soldier at once instead of
                // waiting for a level event.
                UpdateAll();

                soldier.Event_Level_Changed += UpdateTitleLabel;
                soldier.Event_ELevel_Changed += UpdateAll;
            }
        }
    }

    public void Start() {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TrainingItem", "Start") ) {
			object res = LuaInject.CallPatch("TrainingItem", "Start", 
				new object[] { this });
			return;
		}
		#endregion
    }

    public void Update() {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TrainingItem", "Update") ) {
			object res = LuaInject.CallPatch("TrainingItem", "Update", 
				new object[] { this });
			return;
		}
		#endregion
    }

    public void UpdateTitleLabel() {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TrainingItem", "UpdateTitleLabel") ) {
			object res = LuaInject.CallPatch("TrainingItem", "UpdateTitleLabel", 
				new object[] { this });
			return;
		}
		#endregion
        // Reads the Soldier property, so it must run only while a soldier is bound. The level text
        // comes from the localized level_ format string, with Level as its first argument.
        titleLabel.text = string.Format("{0}{1}", Soldier.NameText, 
            string.Format(LocalizationTool.GetText("level_"), Soldier.Level));
    }

    public void UpdateSoldierSprite() {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TrainingItem", "UpdateSoldierSprite") ) {
			object res = LuaInject.CallPatch("TrainingItem", "UpdateSoldierSprite", 
				new object[] { this });
			return;
		}
		#endregion
        soldierSprite.spriteName = Soldier.SpriteNameText;
        // Resizes the sprite widget to the new sprite's native size.
        soldierSprite.MakePixelPerfect();
    }

    public void UpdateAll() {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("TrainingItem", "UpdateAll") ) {
			object res = LuaInject.CallPatch("TrainingItem", "UpdateAll", 
				new object[] { this });
			return;
		}
		#endregion
        UpdateTitleLabel();
        UpdateSoldierSprite();
    }
}
