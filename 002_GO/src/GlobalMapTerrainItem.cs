/*
 * Places one global-map terrain tile and gives it its texture. GlobalMapTerrainData supplies the
 * tile's cell column, cell row and texture index. Reset makes sure the tile has its own material,
 * stores the data, and then applies the texture and position from it. Because mInited guards Init,
 * repeated Resets reuse the same material copy rather than creating a new one each time.
 */
using UnityEngine;

public class GlobalMapTerrainData
{
    public int cellX;
    public int cellY;
    public int textureIndex;
}

public class GlobalMapTerrainItem : MonoBehaviour
{
    // init
    public Material mMat;

    // data
    public GlobalMapTerrainData mTerrainData;

    // inited
    public bool mInited;

    public void Init()
    {
        if (LuaInject.HasPatch("GlobalMapTerrainItem", "Init"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTerrainItem", "Init", this);
            return;
        }
        // instantiate material
        if (!mInited)
        {
            // Copies the shared terrain material, so setting mainTexture later changes only this
            // tile.
            mMat = new Material(GlobalMapManager.Instance.TerrainMat);
            MeshRenderer tMR = GetComponent<MeshRenderer>();
            tMR.materials = new Material[] { mMat };
            mInited = true;
        }
    }

    public void Reset(GlobalMapTerrainData terrainData)
    {
        if (LuaInject.HasPatch("GlobalMapTerrainItem", "Reset"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTerrainItem", "Reset", this, terrainData);
            return;
        }
        // Init must run first, because mMat is unset until then and UpdateTerrainTexture writes to
        // it.
        Init();
        this.mTerrainData = terrainData;
        UpdateTerrainTexture();
        UpdateTerrainPosition();
    }

    public void UpdateTerrainTexture()
    {
        if (LuaInject.HasPatch("GlobalMapTerrainItem", "UpdateTerrainTexture"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTerrainItem", "UpdateTerrainTexture", this);
            return;
        }
        mMat.mainTexture = GlobalMapManager.Instance.ProvideTerrainTexture(mTerrainData.textureIndex);
    }

    public void UpdateTerrainPosition()
    {
        if (LuaInject.HasPatch("GlobalMapTerrainItem", "UpdateTerrainPosition"))
        {
            var lr = LuaInject.CallPatch("GlobalMapTerrainItem", "UpdateTerrainPosition", this);
            return;
        }
        float tWidth = GlobalMapManager.Instance.GlobalMapData.TerrainCellWidth;
        float tHeight = GlobalMapManager.Instance.GlobalMapData.TerrainCellHeight;
        // Places the tile at its cell's centre, with rows going downward. Example: cellX 2, width
        // 100 gives x = 250; cellY 1, height 50 gives y = -75.
        transform.localPosition = new Vector3(mTerrainData.cellX * tWidth + tWidth / 2.0f, -(mTerrainData.cellY * tHeight + tHeight / 2.0f), 0.0f);
        // Scales the mesh to one cell's width and height.
        transform.localScale = new Vector3(tWidth, tHeight, 1.0f);
    }
}
