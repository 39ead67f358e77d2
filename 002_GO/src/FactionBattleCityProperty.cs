/*
 * Drives one cell of the faction battle map. Setting MapCell moves the object to the node's
 * position, setting CityName pushes the text into the label, and SetCityTerrain picks the terrain
 * sprite. InitProperty must run once after the UI references are assigned: it hides the tip arrow
 * and the fight effect and wires up both click handlers. Clicks on the tip arrow call the Lua
 * FactionBattleModel with the node's siteId. Clicks on the child "BoxCollider" call
 * SiteClickEvent, unless the Lua battle phase is 2.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 地图格子脚本，一个格子可处于空，城池，行军线上，建筑几种状态，也可双栖
/// </summary>
public class FactionBattleCityProperty : MonoBehaviour
{
    public static float offsetX = 64;
    public static float offsetY = 34;
    public int totalPassTime;
    public MapNode MapCell
    {
        get
        {
            return mapCell;
        }
        set
        {
            mapCell = value;
            // The object is repositioned on every assignment, so setting a node both stores it and
            // places the cell on the map.
            transform.localPosition = mapCell.pos;
        }
    }
    public MapNode mapCell;

    //城池属性
    public int CityId
    {
        get
        {
            return cityId;
        }
        set
        {
            cityId = value;
        }
    }

    public int cityId;
	public UISprite cityImage;
	public UILabel cityNameLabel;
    public string cityName;
    public UISprite cityNameBG;
    public UISprite tipArrow;
    public GameObject fightVFX;
    public List<MapNode> passNodeList = new List<MapNode>();
    public UIDragScrollView dragScrollView;
    public UIEventListener eventListener;
    public ScaleParticles[] scaleParticles;
    public int[] SoldierCounts
    {
        get { return soldierCounts; }
        set { soldierCounts = value; }
    }
    public int[] soldierCounts = new int[2] ;

    public bool NeedCityProperty
    {
        get 
        {
            // True while no name label has been assigned to this cell.
            return cityNameLabel == null;
        }
    }
    public string CityName
    {
        get
        {
            return cityName;
        }
        set
        {
            cityName = value;
            RefreshCityName();
        }
    }

    public void SetCityTerrain(TerrainId terrainId, TerrainCityColor cityColor)
    {
        // Terrain types without a case keep their own numeric value. For example, StateCity with
        // colour value 2 yields "terrain_3001_2".
        int terrainIdInt = (int)terrainId;
        switch (terrainId)
        {
            case TerrainId.Pass:
            case TerrainId.MiddleCity:
                terrainIdInt = 1011;
                break;
            case TerrainId.StateCity:
                terrainIdInt = 3001;
                break;
        }
        cityImage.spriteName = string.Format("terrain_{0}_{1}", terrainIdInt, (int)cityColor);
        cityImage.MakePixelPerfect();
        cityImage.depth = 50;
        // The fixed offset is applied after MakePixelPerfect, so the sprite keeps its native size
        // but always sits at (-11, 24).
        cityImage.gameObject.transform.localPosition = new Vector3(-11, 24, 0);
        if (terrainId == TerrainId.StateCity)
        {
            // Only StateCity sprites are scaled down here.
            cityImage.transform.localScale = new Vector3(0.8f, 0.8f, 0);
        }
    }
    public void InitProperty()
    {
        InitTipArrow();
        InitFightVFX();
        InitCollider();
    }

    public void Init()
    {}

    public void InitTipArrow()
    {
        tipArrow.gameObject.SetActive(false);
        // The tip arrow must carry a UIEventTrigger, or GetComponent returns null and this line
        // throws.
        EventDelegate.Add(tipArrow.GetComponent<UIEventTrigger>().onClick, this.MapCellOnClick);
    }

    public void InitCollider()
    {
        // This needs a child named exactly "BoxCollider" with a UIEventTrigger. Without it, Find
        // or GetComponent yields null and the call throws.
        UIEventTrigger trigger = transform.Find("BoxCollider").GetComponent<UIEventTrigger>();
        EventDelegate.Add(trigger.onClick, this.CityMapCellOnClick);
        
        // Dragging on the collider then reaches the scroll view, so the map can still be panned
        // from a city. Each call adds another component.
        transform.Find("BoxCollider").gameObject.AddComponent<UIDragScrollView>();
    }


    public void InitFightVFX()
    {
        fightVFX.name = "swordVFX";
        fightVFX.transform.localPosition = Vector3.one;
        // The effect stays hidden until PlayFightVFX activates it.
        HideFightVFX();
    }

    public void SetTipArrow(string spriteName)
    {
        this.tipArrow.spriteName = spriteName;
        if (spriteName == "rank_08")
        {
            this.tipArrow.flip = UIBasicSprite.Flip.Nothing;
            // "rank_08" is shown unflipped, "rank_07" is flipped vertically, and any other name
            // keeps the previous flip.
            this.tipArrow.MakePixelPerfect();
        }
        else if (spriteName == "rank_07")
        {
            tipArrow.spriteName = "rank_07";
            this.tipArrow.flip = UIBasicSprite.Flip.Vertically;
            this.tipArrow.MakePixelPerfect();
        }
        // This fixed 60x80 size overrides the size that MakePixelPerfect just applied.
        this.tipArrow.width = 60;
        this.tipArrow.height = 80;
    }

    public void ShowTipArrow()
    {
        tipArrow.gameObject.SetActive(true);
    }

    public void HideTipArrow()
    {
        tipArrow.gameObject.SetActive(false);
    }

    public void RefreshCityName()
    {
        cityNameLabel.text = cityName;

        // Names containing ':' get a white outline and all others get none. cityName must not be
        // null here, or Contains throws.
        if (cityName.Contains(":"))
        {
            cityNameLabel.effectStyle = UILabel.Effect.Outline;
            cityNameLabel.effectColor = Color.white;
        }
        else
        {
            cityNameLabel.effectStyle = UILabel.Effect.None;
        }
    }

    /// <summary>
    /// 播放战斗动画
    /// </summary>
    public void PlayFightVFX()
    {
        if (fightVFX != null)
        {
            fightVFX.SetActive(true);
        }
    }

    public void HideFightVFX()
    {
        if (fightVFX != null)
        {
            fightVFX.SetActive(false);
        }
    }

    /// <summary>
    ///非城池地点的点击事件
    /// </summary>
    public void MapCellOnClick()
    {
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        LuaFramework.Util.CallMethod("FactionBattleModel", "MapCellOnClick", new object[] { mapCell.siteId });
    }
    /// <summary>
    /// 城池地点的点击事件
    /// </summary>
    public void CityMapCellOnClick()
    {
        // Only the first value returned by the Lua call is read and converted to an int.
        int battlePhase = System.Convert.ToInt32(LuaFramework.Util.CallMethod("FactionBattleModel", "GetBattlePhase", new object[0])[0]);
        if (battlePhase != 2)
        {
            LuaFramework.Util.CallMethod("FactionBattleModel", "SiteClickEvent", new object[] { mapCell.siteId});
        }
        else
        {
            // In phase 2 the site event is never sent, and a localized dialog is shown instead.
            UISystem.ShowDialog(TextManager.GetText("fb_no_detail_when_figiting"));
        }
    }
}
