/*
 * Binds a city building to its on-screen tile and keeps the tile in step with that building.
 * Assigning the Building property drops the old building's event handlers, redraws the tile, and
 * subscribes to the new building's events. Build-start, level-change, hero-change and
 * impact-change events then drive partial refreshes through the handlers below. The item also
 * tracks which heroes it has subscribed to, so it can unsubscribe from them later. Every method
 * first asks LuaInject for a registered patch under the class and method name; when one exists,
 * the patch runs and the C# body is normally skipped.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BuildingItem : MonoBehaviour
{
    public System.Action<int> Event_BuildingItemOnClick;
    [SerializeField]
    public UISprite image;
    [SerializeField]
    public GameObject levelUpEffct;
    [SerializeField]
    public UILabel titleLabel;
    [SerializeField]
    public UIDragScrollView dragScrollView;
    [SerializeField]
    public GameObject ancestorLight;
    [SerializeField]
    public Animation xianzumiaozhiguang;

    public Building building;
    public List<Hero> heroForEventList = new List<Hero>();

    /// <summary>
    /// Write-only shortcut that puts text straight into titleLabel; nothing reads it back.
    /// </summary>
    public string TitleText
    {
        set
        {
            titleLabel.text = value;
        }
    }

    public Building Building
    {
        get { return building; }
        set
        {
            // The old building's handlers are removed before the field is replaced, so the
            // previous building stops calling into this item. Refresh then runs with the new
            // value, and only after that are the new handlers attached.
            if(LuaInject.HasPatch("BuildingItem", "Building")){object func = LuaInject.CallPatch("BuildingItem", "Building", this, value);return;}if (building != null)
            {
                building.Event_BuildStart -= BuildingBuildStart;
                building.Event_LevelChanged -= BuildingLevelChanged;
                building.Event_Heros_Changed -= HeroChanged;
                building.Event_ProduceImpact_Changed -= OnImpactChanged;
            }
            building = value;

            Refresh();

            if (building != null)
            {
                building.Event_BuildStart += BuildingBuildStart;
                building.Event_LevelChanged += BuildingLevelChanged;
                building.Event_Heros_Changed += HeroChanged;
                building.Event_ProduceImpact_Changed += OnImpactChanged;
                // Passing null attaches level-up handlers to whichever heroes the new building
                // holds right now, without waiting for its first hero-change event.
                HeroChanged(null);
            }
        }
    }

    /// <summary>
    /// The looping glow animation starts only when the light is switched on. Switching it off just
    /// deactivates the object and does not stop the animation.
    /// </summary>
    public void AncestorLight(bool swich)
    {
        if (LuaInject.HasPatch("BuildingItem", "AncestorLight")){object func = LuaInject.CallPatch("BuildingItem", "AncestorLight", this, swich);return;}
        ancestorLight.SetActive(swich);
        if (swich)
        {
            xianzumiaozhiguang.Play();
            xianzumiaozhiguang.wrapMode = WrapMode.Loop;
        }
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("BuildingItem", "ItemOnClick")){object func = LuaInject.CallPatch("BuildingItem", "ItemOnClick", this);return;}
        // Click handling is sent to the Lua BuildingUIModel with the building's data ID rather
        // than through Event_BuildingItemOnClick.
        LuaFramework.Util.CallMethod("BuildingUIModel", "BuildingItemOnClick", building.BuildingData.ID);
    }

    public void ShowTitleLabel()
    {
        if (LuaInject.HasPatch("BuildingItem", "ShowTitleLabel")){object func = LuaInject.CallPatch("BuildingItem", "ShowTitleLabel", this);return;}
        titleLabel.gameObject.SetActive(true);
    }

    public void HideTitleLabel()
    {
        if (LuaInject.HasPatch("BuildingItem", "HideTitleLabel")){object func = LuaInject.CallPatch("BuildingItem", "HideTitleLabel", this);return;}
        titleLabel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Redraws everything derived from building: sprite, level title, description, upgrade effect
    /// and object name. It then turns the ancestor light off for non-temple buildings.
    /// </summary>
    public void Refresh()
    {
        if (LuaInject.HasPatch("BuildingItem", "Refresh")){object func = LuaInject.CallPatch("BuildingItem", "Refresh", this);return;}
        RefreshImage();
        RefreshBuildingName();
        UpdateDescription();
        RefreshLevelUpVFX();
        
        InitObjName();
        HideAncestorLight();
    }
    
    public void HideAncestorLight()
    {
        // The patch lookup here uses the key "RefreshAncestorLight", not this method's name. A
        // patch must be registered under that key to replace this method.
        if (LuaInject.HasPatch("BuildingItem", "RefreshAncestorLight")){object func = LuaInject.CallPatch("BuildingItem", "RefreshAncestorLight", this);return;}
        // Temple tiles keep the light in whatever state AncestorLight last set.
        if (building.id != BuildingId.Temple)
        {
            ancestorLight.SetActive(false);
        }
    }
    
    public void InitObjName()
    {
        if (LuaInject.HasPatch("BuildingItem", "InitObjName")){object func = LuaInject.CallPatch("BuildingItem", "InitObjName", this);return;}
        // Gives the GameObject a name built from the building id, for example id 7 gives
        // "BuildingItem_7".
        transform.name = string.Format("BuildingItem_{0}", (int)building.Id);
    }
    
    public void RefreshImage()
    {
        if (LuaInject.HasPatch("BuildingItem", "RefreshImage")){object func = LuaInject.CallPatch("BuildingItem", "RefreshImage", this);return;}
        // The sprite is picked by numeric id, for example "building_7". MakePixelPerfect sets it
        // to its native size, and the next line then forces it back to a fixed square.
        image.spriteName = string.Format("building_{0}", (int)building.Id);
        image.MakePixelPerfect();
        image.width = image.height = 360;
    }
    
    public void RefreshBuildingName()
    {
        if (LuaInject.HasPatch("BuildingItem", "RefreshBuildingName")){object func = LuaInject.CallPatch("BuildingItem", "RefreshBuildingName", this);return;}
        // Builds the title as the level number followed by the localized "level" text, for example
        // level 5 becomes "5" plus that text.
        TitleText  = string.Format("{0}{1}", building.Level, TextManager.GetText("level"));
    }

    /// <summary>
    /// The parameter hides the field of the same name, so the city VFX is played for the building
    /// that raised the event.
    /// </summary>
    public void BuildingBuildStart(Building building)
    {
        if (LuaInject.HasPatch("BuildingItem", "BuildingBuildStart")){object func = LuaInject.CallPatch("BuildingItem", "BuildingBuildStart", this, building);return;}
        ShowLevelUpVFX();   
        UISystem.Instance.cityUI.PlayBuildingVFX(building.Id);
    }

    /// <summary>
    /// On a level change the upgrade effect is turned off, the city VFX plays, and the title and
    /// description are rebuilt with the new level.
    /// </summary>
    public void BuildingLevelChanged(Building building)
    {
        if (LuaInject.HasPatch("BuildingItem", "BuildingLevelChanged")){object func = LuaInject.CallPatch("BuildingItem", "BuildingLevelChanged", this, building);return;}
        HideLevelUpVFX();
        UISystem.Instance.cityUI.PlayBuildingVFX(building.Id);
        RefreshBuildingName();
        UpdateDescription();
    }
    
    /// <summary>
    /// The effect is shown only while BuildState is Building. With no building set, the effect is
    /// left as it is.
    /// </summary>
    public void RefreshLevelUpVFX()
    {
        if (LuaInject.HasPatch("BuildingItem", "RefreshLevelUpVFX")){object func = LuaInject.CallPatch("BuildingItem", "RefreshLevelUpVFX", this);return;}
        if (building != null)
        {
            if (building.BuildState == BuildState.Building)
            {
                ShowLevelUpVFX();
            }
            else
            {
                HideLevelUpVFX();
            }
        }
    }
    
    public void HideLevelUpVFX()
    {
        if (LuaInject.HasPatch("BuildingItem", "HideLevelUpVFX")){object func = LuaInject.CallPatch("BuildingItem", "HideLevelUpVFX", this);return;}
        levelUpEffct.SetActive(false);
    }
    
    public void ShowLevelUpVFX()
    {
        if (LuaInject.HasPatch("BuildingItem", "ShowLevelUpVFX")){object func = LuaInject.CallPatch("BuildingItem", "ShowLevelUpVFX", this);return;}
        levelUpEffct.SetActive(true);
    }

    public void Vipchanged()
    {
        if (LuaInject.HasPatch("BuildingItem", "Vipchanged")){object func = LuaInject.CallPatch("BuildingItem", "Vipchanged", this);return;}
        UpdateDescription();
    }

    /// <summary>
    /// UpdateDescription runs first. Then every hero in heroForEventList is unsubscribed and the
    /// list is rebuilt from the building's current heroes. This keeps exactly one OnHeroLevelUp
    /// subscription per hero, even when heroes leave the building.
    /// </summary>
    public void HeroChanged(Hero whichHero)
    {
        if (LuaInject.HasPatch("BuildingItem", "HeroChanged")){object func = LuaInject.CallPatch("BuildingItem", "HeroChanged", this, whichHero);return;}
        UpdateDescription();

        for (int i = 0; i < heroForEventList.Count; i++)
        {
            heroForEventList[i].Event_LevelChanged -= OnHeroLevelUp;
        }
        heroForEventList.Clear();

        for (int i = 0; i < Building.Heros.Count; i++)
        {
            Building.Heros[i].Event_LevelChanged += OnHeroLevelUp;
            heroForEventList.Add(Building.Heros[i]);
        }
    }

    public void LevelUpAnimation()
    {
        if (LuaInject.HasPatch("BuildingItem", "LevelUpAnimation")){object func = LuaInject.CallPatch("BuildingItem", "LevelUpAnimation", this);if (func != null) return;}
    }

    /// <summary>
    /// The C# body is empty, so descriptions only change when a Lua patch exists. VIP, hero-level
    /// and impact changes all route here.
    /// </summary>
    public void UpdateDescription()
    {
        if (LuaInject.HasPatch("BuildingItem", "UpdateDescription")){object func = LuaInject.CallPatch("BuildingItem", "UpdateDescription", this);if (func != null) return;}
    }

    public void OnHeroLevelUp(Hero whichHero)
    {   
        if (LuaInject.HasPatch("BuildingItem", "OnHeroLevelUp")){object func = LuaInject.CallPatch("BuildingItem", "OnHeroLevelUp", this, whichHero);return;}
        UpdateDescription();
    }

    public void OnImpactChanged()
    {
        if (LuaInject.HasPatch("BuildingItem", "OnImpactChanged")){object func = LuaInject.CallPatch("BuildingItem", "OnImpactChanged", this);return;}
        UpdateDescription();
    }

    /// <summary>
    /// Removes every handler this item added to the building and its heroes, so events raised after
    /// destruction do not reach this component.
    /// </summary>
    public void OnDestroy()
    {
        if (LuaInject.HasPatch("BuildingItem", "OnDestroy")){object func = LuaInject.CallPatch("BuildingItem", "OnDestroy", this);return;}
        if (building != null)
        {
            building.Event_BuildStart -= BuildingBuildStart;
            building.Event_LevelChanged -= BuildingLevelChanged;
            building.Event_Heros_Changed -= HeroChanged;
            building.Event_ProduceImpact_Changed -= OnImpactChanged;
        }
        for (int i = 0; i < heroForEventList.Count; i++)
        {
            heroForEventList[i].Event_LevelChanged -= OnHeroLevelUp;
        }
        heroForEventList.Clear();
    }
}
