/*
 * Shows one global map city either as a UI sprite (ResetInEditor) or as a mesh textured from a
 * shared atlas (Reset). Both entry points store the data and switch which object is active. They
 * then run UpdateOthers for position, label and id before the matching visual update. Each public
 * method first asks LuaInject for a patch and, if one exists, hands the whole call over and
 * returns.
 */
using UnityEngine;

public class GlobalMapCityItem : MonoBehaviour, IMeshCombinable
{
    public UISprite citySprite;
    public MeshRenderer meshRender;
    public MeshFilter meshFilter;
    public UILabel cityNameLabel;

    public string cityName;
    public int    id;

    /// <summary>
    /// Set by Reset or ResetInEditor; the Update methods and the name properties read it without a
    /// null check, so one of those calls must come first.
    /// </summary>
    public GlobalMapCityData mCityData;

    public Material mMat;

    public bool mInited = false;

    /// <summary>
    /// Original UVs of the mesh, captured on the first mesh update so every later remap starts from
    /// the untouched layout rather than an already remapped one.
    /// </summary>
    private Vector2[] mBaseUV;

    public void OnClick()
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "OnClick")) {
			LuaInject.CallPatch("GlobalMapCityItem", "OnClick", new object[] { this });
			return;
		}	
		
        // The id is the one UpdateOthers copied from the data; when no city record exists for it,
        // a "not open" dialog replaces the state map.
        CityData city = DataManager.GetCityData(id);

        if (city != null)
        {
            GridMapModel.OpenStateMap(city.stateId, id);
        }
        else
        {
            UISystem.ShowDialog(TextManager.GetText("state_map_not_open"));
        }
    }

    public GlobalMapCityData CityData
    {
        get { return mCityData; }
    }

    public void ResetInEditor(GlobalMapCityData data)
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "ResetInEditor")) {
			LuaInject.CallPatch("GlobalMapCityItem", "ResetInEditor", new object[] { this, data });
			return;
		}	
		
        mCityData = data;

        // A null argument is stored, but visibility and display stay as they were.
        if (mCityData != null)
        {
            citySprite.gameObject.SetActive(true);
            meshRender.gameObject.SetActive(false);

            UpdateOthers();
            UpdateSprite();
        }
    }

    public void Reset(GlobalMapCityData data)
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "Reset")) {
			LuaInject.CallPatch("GlobalMapCityItem", "Reset", new object[] { this, data });
			return;
		}	
		
        mCityData = data;

        if (mCityData != null)
        {
            citySprite.gameObject.SetActive(false);
            meshRender.gameObject.SetActive(true);

            UpdateOthers();
            UpdateMeshRender();
        }
    }

    public void Init()
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "Init")) {
			LuaInject.CallPatch("GlobalMapCityItem", "Init", new object[] { this });
			return;
		}	
		
        // Runs once per instance, cloning the city material so this copy does not change the
        // shared GlobalMapManager material.
        if (!mInited)
        {
            mMat = new Material(GlobalMapManager.Instance.CityMat);
            meshRender.materials = new Material[] { mMat };

            cityNameLabel.material = GlobalMapManager.Instance.CityTextMat;
            cityNameLabel.fontSize = 20;

            mInited = true;
        }
    }

    public void UpdateSprite()
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "UpdateSprite")) {
			LuaInject.CallPatch("GlobalMapCityItem", "UpdateSprite", new object[] { this });
			return;
		}	
		
        citySprite.spriteName = mCityData.imageName;
        citySprite.width = mCityData.width;
        citySprite.height = mCityData.height;
    }

    public void UpdateMeshRender()
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "UpdateMeshRender")) {
			LuaInject.CallPatch("GlobalMapCityItem", "UpdateMeshRender", new object[] { this });
			return;
		}	
		
        // Init runs lazily here; the cloned material it assigns is replaced by the atlas material
        // at the end.
        Init();

        meshRender.transform.localEulerAngles = mCityData.localRotate;

        meshRender.transform.localScale = new Vector3(
            mCityData.width,
            mCityData.height,
            1);

        if (mBaseUV == null)
        {
            mBaseUV = meshFilter.mesh.uv;
        }

        Vector2[] uv = meshFilter.mesh.uv;

        GlobalMapTextureAtlas atlas = GlobalMapManager.Instance.GetAtlas(mCityData.atlasName);

        Rect textureRect = atlas.GetSpriteData(mCityData.imageName).rect;

        // Each base UV is mapped into the sprite's atlas rect, e.g. base (1, 0.5) with rect x
        // 0.25, y 0.5, width 0.25, height 0.25 gives (0.5, 0.625).
        for(int i=0; i<uv.Length; ++i)
        {
            uv[i].x = textureRect.x + mBaseUV[i].x * textureRect.width;
            uv[i].y = textureRect.y + mBaseUV[i].y * textureRect.height;
        }

        // The edited array is written back because mesh.uv hands out a copy.
        meshFilter.mesh.uv = uv;
        meshRender.material = atlas.Material;
    }

    public void UpdateOthers()
    {
        if(LuaInject.HasPatch("GlobalMapCityItem", "UpdateOthers")) {
			LuaInject.CallPatch("GlobalMapCityItem", "UpdateOthers", new object[] { this });
			return;
		}	
		
        transform.localPosition = mCityData.localPosition;

        cityNameLabel.text = string.Format("{0}", mCityData.cityName);

        gameObject.name = mCityData.id.ToString();

        // These mirror the data so OnClick can look the city up by id.
        cityName = mCityData.cityName;
        id       = mCityData.id;
    }

    /// <summary>
    /// Reads straight from the data, so it throws if no data has been set.
    /// </summary>
    public string spriteName
    {
        get
        {
            return mCityData.imageName;
        }
    }

    public string atlasName
    {
        get
        {
            return mCityData.atlasName;
        }
    }

    public MeshFilter MeshFilter
    {
        get
        {
            return meshFilter;
        }
    }
}
