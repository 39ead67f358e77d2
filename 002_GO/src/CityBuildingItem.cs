/*
 * Drives one building tile on the city map from its Building model. A null building stands for the
 * city centre, which gets a class-based sprite and a plaque instead of a level label. Setting
 * Building refreshes the sprite, then the name, then the upgrade arrow. Levy is collected by a
 * network request, and its callback updates Player.Levy and the levy badge. Update toggles the
 * ancestor offering effect each frame. Every method first runs a registered LuaInject patch when
 * one exists and then skips the C# body.
 */
using System;
using LuaInterface;
using UnityEngine;

public class CityBuildingItem : MonoBehaviour
{
    public UISprite image;
    public UISprite tabSprite;
    public UISprite nameSprite;
    public UILabel nameTex;
    public GameObject tipArrow;
    public GameObject levy;
    public GameObject namePlaque;
    public Transform scale;
    public GameObject ancestorOfferObj;
    public GameObject hammerVFX;
    public Vector2 nameOffset = new Vector2(-75,37);
    public Animation xianzumiaozhiguang;

    public Building building;
    /// <summary>
    /// The getter has no patch hook. The setter stores the value and then calls RefreshItem,
    /// InitName and RefreshHead in that order. A patch on the setter replaces all four steps.
    /// </summary>
    public Building Building
    {
        get 
        {
            return building;
        }
        set
        {
            if (LuaInject.HasPatch("CityBuildingItem", "Building")) {
                object result = LuaInject.CallPatch("CityBuildingItem", "Building", new object[] {
                    this, value
                });
                return;
            }
            building = value;
            RefreshItem();
            InitName();
            RefreshHead();
        }
    }

    public void RefreshItem() {
        if (LuaInject.HasPatch("CityBuildingItem", "RefreshItem")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "RefreshItem", new object[] {
                this
            });
            return;
        }
        if (building != null)
        {
            image.spriteName = building.BuildingData.Image;
            image.MakePixelPerfect();
            // The height is set after MakePixelPerfect, since MakePixelPerfect sets the size from
            // the sprite and would undo it if called later.
            if(building.BuildingData.ID == 1006){
                image.height = 300;
            }
        }
        else
        {
            // A class of 0 or below falls back to class 1. For example, CityClass 0 gives
            // "building_class_1" and CityClass 2 gives "building_class_2".
            if (City.CityClass <= 0)
            {
                image.spriteName = string.Format("building_class_{0}", 1);
            }
            else
            {
                image.spriteName = string.Format("building_class_{0}", City.CityClass);
            }
            image.MakePixelPerfect();
            tabSprite.spriteName = "family_top_floor14";
            tabSprite.MakePixelPerfect();
            tabSprite.transform.SetXValue("islocal", 3);
        }
    }

    public void RefreshHead() {
        if (LuaInject.HasPatch("CityBuildingItem", "RefreshHead")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "RefreshHead", new object[] {
                this
            });
            return;
        }
        // Only the House is checked: the arrow shows while its level is 0 or less. For any other
        // building, or for the centre, the arrow keeps its current state.
        if (building!= null && building.Id == BuildingId.House)
        {
            if (building.Level <= 0)
            {
                ShowUpgradeTipArrow(true);
            }
            else
            {
                ShowUpgradeTipArrow(false);
            }
        }
    }

    /// <summary>
    /// Copies the hero impact from the GameSystem.Buildings entry with the same Id. It needs a
    /// non-null building.
    /// </summary>
    public void RefreshBuildingImpact() {
        if (LuaInject.HasPatch("CityBuildingItem", "RefreshBuildingImpact")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "RefreshBuildingImpact", new object[] {
                this
            });
            return;
        }
        building.HeroImpact = GameSystem.Buildings[building.Id].HeroImpact;
    }

    public void ShowUpgradeTipArrow(bool show) {
        if (LuaInject.HasPatch("CityBuildingItem", "ShowUpgradeTipArrow")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "ShowUpgradeTipArrow", new object[] {
                this, show
            });
            return;
        }
        tipArrow.SetActive(show);
    }

    public void ShowLevy() {
        if (LuaInject.HasPatch("CityBuildingItem", "ShowLevy")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "ShowLevy", new object[] {
                this
            });
            return;
        }
        if (building != null)
        {
            // The badge shows only for the House, while at least one levy remains and the city
            // level is 4 or more. In every other case it is hidden.
            if (building.Id == BuildingId.House && Player.Levy > 0 && City.CityLevel >= 4)
            {
                levy.SetActive(true);
            }
            else
            {
                levy.SetActive(false);
            }
        }
        else
        {
            levy.SetActive(false);
        }
    }

    public void ShowHammerVFX() {
        if (LuaInject.HasPatch("CityBuildingItem", "ShowHammerVFX")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "ShowHammerVFX", new object[] {
                this
            });
            return;
        }
        // It needs a non-null building. The effect shows only while the building is under
        // construction.
        hammerVFX.SetActive(building.BuildState == BuildState.Building);
    }

    public void ButtonLevyOnClick() {
        if (LuaInject.HasPatch("CityBuildingItem", "ButtonLevyOnClick")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "ButtonLevyOnClick", new object[] {
                this
            });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_tax_1");
        // The sound plays right away, but Player.Levy and the badge change only when
        // LevyPeopleHouseFinish runs with the server reply.
        GONetworkManager.LevyPeopleHouse(LevyPeopleHouseFinish);

    }

    public void LevyPeopleHouseFinish(SimpleJson.JsonObject data) {
        if (LuaInject.HasPatch("CityBuildingItem", "LevyPeopleHouseFinish")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "LevyPeopleHouseFinish", new object[] {
                this, data
            });
            return;
        }
        // If the reply code is anything other than CODE_OK, it is only logged; no reward is given
        // and Levy stays the same.
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("LevyPeopleHouse --------------- with code:{0} data:{1}", code, data));
        if (code == BaseNetworkManager.CODE_OK)
        {
            SimpleJson.JsonObject rewardObj = data["reward"] as SimpleJson.JsonObject;
            ItemHelper.ReceiveItems(rewardObj);
            SimpleJson.JsonObject levyData = data["levydata"] as SimpleJson.JsonObject;
            // The remaining levies are the allowed total minus the count the server reports. For
            // example, a total of 5 and a reported 2 leaves 3. At 0, ShowLevy hides the badge.
            Player.Levy = Constant.levyNum - Convert.ToInt32(levyData["levyNum"]);
            ShowLevy();
        }
    }

    public void InitName() {
        if (LuaInject.HasPatch("CityBuildingItem", "InitName")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "InitName", new object[] {
                this
            });
            return;
        }
        if (building != null)
        {
            // The label is the localized building name, then the level number, then the localized
            // "level" word.
            nameTex.text = string.Format(
                "{0}{1}{2}",
                TextManager.GetText(string.Format("building_name_{0}", building.BuildingData.ID)),
                building.Level,
                LocalizationTool.GetText("level"));
            namePlaque.transform.localPosition = new Vector3(nameOffset.x, nameOffset.y, 0);
            namePlaque.transform.localScale = Vector3.one * 0.8f;
            // This sets Y after the plaque was placed at nameOffset, so only nameOffset.x is kept.
            // Y becomes 55 for ID 1301 and 37 for all others.
            namePlaque.transform.SetYValue("islocal", building.BuildingData.ID == 1301 ? 55 : 37);
            nameSprite.gameObject.SetActive(false);
            nameTex.gameObject.SetActive(true); 
        }
        else
        {
            // The centre's text is still set even though its label is hidden below; the plaque
            // sprite is shown instead.
            nameTex.text = string.Format(
                TextManager.GetText(string.Format("city_center_{0}", City.CityClass)));
            namePlaque.transform.SetYValue("islocal", 54);
            // Class 0 uses plaque 1, as in RefreshItem. Class 3 also moves the sprite 1 unit on X.
            nameSprite.spriteName = string.Format("city_plaque_{0}", City.CityClass == 0 ? 1 : City.CityClass);
            nameSprite.MakePixelPerfect();
            nameTex.gameObject.SetActive(false);
            nameSprite.gameObject.SetActive(true);
            nameSprite.transform.SetXValue("islocal", City.CityClass == 3 ? 1 : 0);
        }
    }

    public void ButtonBuildingOnClick() {
        if (LuaInject.HasPatch("CityBuildingItem", "ButtonBuildingOnClick")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "ButtonBuildingOnClick", new object[] {
                this
            });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // A locked building only plays the press sound. An unlocked one opens its building UI by
        // data ID. The centre opens the city detail UI and switches the main UI to its top-info
        // layout.
        if (building != null)
        {
            if (building.Unlocked)
            {
                LuaFramework.Util.CallMethod("BuildingUICtrl", "Open", building.BuildingData.ID);
            }
        }
        else
        {
            LuaFramework.Util.CallMethod("CityDetailUICtrl", "Open");
            UISystem.Instance.mainUI.ShowTopInfo(true);
            UISystem.Instance.mainUI.ShowButtonList(false);
            UISystem.Instance.mainUI.HomeButtonUIShow(UISystem.Instance.mainUI);
        }
    }

    public void Update() {
        if (LuaInject.HasPatch("CityBuildingItem", "Update")) {
            object result = LuaInject.CallPatch("CityBuildingItem", "Update", new object[] {
                this
            });
            return;
        }

        // This check runs every frame. The effect stays on while an ancestor offering time is set
        // and this is building 1304.
        if (Player.AncestorOfferTime != 0 && this.Building != null && this.Building.BuildingData.ID == 1304){
            // The activeSelf check starts the xianzumiaozhiguang animation and sets it to loop
            // only once, when the effect turns on, so it is not restarted every frame.
            if(!ancestorOfferObj.activeSelf){
                ancestorOfferObj.SetActive(true);
                xianzumiaozhiguang.Play();
                xianzumiaozhiguang.wrapMode = WrapMode.Loop;
            }                
        }else if(ancestorOfferObj.activeSelf){
            ancestorOfferObj.SetActive(false);
        }
    }
}
