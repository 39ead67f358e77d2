/*
 * Shows one map decoration in one of two ways, depending on which reset method is called.
 * ResetInEditor shows the NGUI sprite child and sets its atlas, name and size. Reset shows the
 * mesh child instead, sizes it, and remaps its UVs into the sprite's area of the atlas returned by
 * GlobalMapManager. Both paths first copy position, scale and a debug name from the
 * GlobalMapAdornmentData through UpdateOthers. The read-only properties expose the data, its image
 * and atlas names, and the MeshFilter for IMeshCombinable.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 地图装饰图片显示对象
/// </summary>
public class GlobalMapAdornmentItem : MonoBehaviour,IMeshCombinable {

    /// <summary>
    /// The sprite and meshRender children are toggled so that only one of them shows at a time.
    /// </summary>
    public UISprite sprite;
    public MeshRenderer meshRender;
    public MeshFilter meshFilter;

    /// <summary>
    /// 对应材质
    /// </summary>
    public Material mMat;

    /// <summary>
    /// 装饰品信息
    /// </summary>
    public GlobalMapAdornmentData mAdornmentData;

    /// <summary>
    /// 是否初始化过
    /// </summary>
    public bool mInited = false;

    private Vector2[] mSourceUVs;

    /// <summary>
    /// 初始化
    /// </summary>
	public void Init()
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "Init"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "Init", this);
            return;
        }

        // The guard makes the material copy happen once per item, however many times Reset runs.
        if(!mInited)
        {
            // new Material(source) creates a separate copy, so changes to mMat do not touch the
            // manager's shared AdornmentMat.
            mMat = new Material(GlobalMapManager.Instance.AdornmentMat);
            meshRender.materials = new Material[] { mMat };
            mInited = true;
        }
    }

    /// <summary>
    /// 重置装饰
    /// </summary>
    public void ResetInEditor(GlobalMapAdornmentData data)
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "ResetInEditor"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "ResetInEditor", this, data);
            return;
        }

        mAdornmentData = data;
        // With null data, the new value is stored but the children and transform keep what the
        // previous data set.
        if (mAdornmentData != null)
        {
            sprite.gameObject.SetActive(true);
            meshRender.gameObject.SetActive(false);

            UpdateOthers();
            UpdateSprite();
        }
    }

    /// <summary>
    /// 重置装饰
    /// </summary>
    public void Reset(GlobalMapAdornmentData data)
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "Reset"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "Reset", this, data);
            return;
        }

        mAdornmentData = data;
        if (mAdornmentData != null)
        {
            sprite.gameObject.SetActive(false);
            meshRender.gameObject.SetActive(true);

            UpdateOthers();
            UpdateMeshRender();
        }
    }

    /// <summary>
    /// 重置信息
    /// </summary>
    public void UpdateSprite()
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "UpdateSprite"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "UpdateSprite", this);
            return;
        }

        // Needs mAdornmentData set; ResetInEditor calls it only after its null check.
        sprite.transform.localEulerAngles = mAdornmentData.localRotate;
        sprite.atlas = GlobalMapManager.Instance.ProvideAdornmentAtlas(mAdornmentData.atlasName);
        sprite.spriteName = mAdornmentData.imageName;
        sprite.width = mAdornmentData.width;
        sprite.height = mAdornmentData.height;
    }

    /// <summary>
    /// 重置信息
    /// </summary>
    public void UpdateMeshRender()
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "UpdateMeshRender"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "UpdateMeshRender", this);
            return;
        }

        Init();
        meshRender.transform.localEulerAngles = mAdornmentData.localRotate;
        // The mesh child is scaled by the decoration's width and height, while the root takes
        // localScale in UpdateOthers.
        meshRender.transform.localScale = new Vector3(mAdornmentData.width, mAdornmentData.height, 1);

        //处理uv
        if (mSourceUVs == null)
        {
            mSourceUVs = meshFilter.mesh.uv;
        }
        Vector2[] uvs = (Vector2[])mSourceUVs.Clone();
        GlobalMapTextureAtlas _atlas = GlobalMapManager.Instance.GetAtlas(mAdornmentData.atlasName);
        Rect rect = _atlas.GetSpriteData(mAdornmentData.imageName).rect;
        for(int i = 0; i < uvs.Length; i++)
        {
            // Each source UV is mapped into the sprite rect. Example: with rect (0.25, 0.5, 0.25,
            // 0.25), UV (1, 0) becomes (0.5, 0.5).
            uvs[i].x = rect.x + mSourceUVs[i].x * rect.width;
            uvs[i].y = rect.y + mSourceUVs[i].y * rect.height;
        }
        meshFilter.mesh.uv = uvs;
        meshRender.material = _atlas.Material;
    }

    /// <summary>
    /// 重置其他信息
    /// </summary>
    public void UpdateOthers()
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "UpdateOthers"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "UpdateOthers", this);
            return;
        }

        transform.localPosition = mAdornmentData.localPosition;
        transform.localScale = mAdornmentData.localScale;
        // Example: id 17 names the object "ado_17".
        gameObject.name = string.Format("ado_{0}", mAdornmentData.id);
    }

    /// <summary>
    /// 该装饰图片对应的图片名
    /// </summary>
    public string spriteName
    {
        get
        {
            // Throws if no data has been set yet.
            return mAdornmentData.imageName;
        }
    }

    /// <summary>
    /// 该装饰图片对应精灵所在的图集名
    /// </summary>
    public string atlasName
    {
        get
        {
            return mAdornmentData.atlasName;
        }
    }

    public MeshFilter MeshFilter
    {
        get
        {
            return meshFilter;
        }
    }

    public GlobalMapAdornmentData AdornmentData
    {
        get
        {
            return mAdornmentData;
        }
    }

    /// <summary>
    /// Context-menu helper that logs the shader keywords of the mesh renderer's shared material and
    /// whether it has a _ZTest property.
    /// </summary>
    [ContextMenu("aaaaa")]
    public void Test()
    {
        if (LuaInject.HasPatch("GlobalMapAdornmentItem", "Test"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapAdornmentItem", "Test", this);
            return;
        }

        for (int i = 0; i < meshRender.sharedMaterial.shaderKeywords.Length; i++)
        {
            Debug.LogWarning(">>> " + meshRender.sharedMaterial.shaderKeywords[i]);
        }

        Debug.LogWarning("   >  " + meshRender.sharedMaterial.HasProperty("_ZTest"));
    }
}
