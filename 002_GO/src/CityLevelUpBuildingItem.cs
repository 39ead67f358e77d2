/*
 * Shows one building required for a city level-up: its image at a fixed width, its localized name
 * and, when a tick object exists, the required level with a tick for a met requirement. Assigning
 * Building redraws through Refresh; a click opens that building's page.
 */
using UnityEngine;

public class CityLevelUpBuildingItem : MonoBehaviour {

    public UISprite buildingSprite;
    public UILabel titleLabel;

    public GameObject tickLabelObj;

    public Building building;
    public Building Building
    {
        get { return building; }
        set
        {
       		if(LuaInject.HasPatch("CityLevelUpBuildingItem","Building")){LuaInject.CallPatch("CityLevelUpBuildingItem","Building",this,value);return;}
            building = value;
            Refresh();
        }
    }

    public void OnAtlasLoaded()
    {
       		if(LuaInject.HasPatch("CityLevelUpBuildingItem","OnAtlasLoaded")){LuaInject.CallPatch("CityLevelUpBuildingItem","OnAtlasLoaded",this);return;}
        buildingSprite.MakePixelPerfect();
    }

    public void Refresh()
    {
       		if(LuaInject.HasPatch("CityLevelUpBuildingItem","Refresh")){LuaInject.CallPatch("CityLevelUpBuildingItem","Refresh",this);return;}
        // Free aspect lets MakePixelPerfect apply the sprite's native size; switching to
        // BasedOnWidth before setting width 150 makes the height follow that ratio, so a 300x200
        // sprite ends up 150x100.
        buildingSprite.keepAspectRatio = UIWidget.AspectRatioSource.Free;
        buildingSprite.spriteName = building.BuildingData.Image;
        buildingSprite.MakePixelPerfect();
		buildingSprite.keepAspectRatio = UIWidget.AspectRatioSource.BasedOnWidth;
		buildingSprite.width = 150;

        int needLevel = City.GetNeedBuildingLevel((int)building.Id);
        

        // Both branches start from the plain name; only when tickLabelObj exists is it replaced by
        // an NGUI color-tagged name plus the localized required level, with the tick shown if the
        // requirement is met and hidden otherwise.
        if (City.CheckUpgradeRequire((int)building.Id, needLevel))
        {


            titleLabel.text = TextManager.GetText("building_name_" + building.BuildingData.ID);
            if (tickLabelObj != null)
            {
                tickLabelObj.SetActive(true);
                titleLabel.text = "[1CC200FF]" + TextManager.GetText("building_name_" + building.BuildingData.ID) + string.Format(LocalizationTool.GetText("level_"), needLevel) + "[-]";
            }
        }
        else
        {
            titleLabel.text = TextManager.GetText("building_name_" + building.BuildingData.ID);
            if (tickLabelObj != null)
            {
                tickLabelObj.SetActive(false);
                titleLabel.text = "[FE4E4EFF]" + TextManager.GetText("building_name_" + building.BuildingData.ID) + string.Format(LocalizationTool.GetText("level_"), needLevel) + "[-]";
            }
        }
    }

    public void ItemOnClick()
    {
        if (LuaInject.HasPatch("CityLevelUpBuildingItem", "ItemOnClick")) { LuaInject.CallPatch("CityLevelUpBuildingItem", "ItemOnClick", this); return; }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // Opens the BuildingUI page from CityUI with this building's data ID as its argument, then
        // has the main UI show its home button.
        UISystem.OpenPage("BuildingUI", "CityUI", false, building.BuildingData.ID.ToString());
        UISystem.Instance.mainUI.HomeButtonUIShow(UISystem.Instance.mainUI);
        return;
    }

   
}
