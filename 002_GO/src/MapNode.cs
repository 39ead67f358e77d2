/*
 * Holds one grid map cell: its terrain data, its screen position computed from row and column, and
 * the visual objects drawn for it. CreateObj gets a base cell, river effect, path cell and arrow
 * as needed, and CollectObj returns them. Both use the Lua "FactionBattleUICtrl" controller when
 * GridMap.gridMapType is NormalGridMapType, and the state map's gridMap otherwise. Each field is
 * cleared after it is returned, so the two methods can be called again and again. Every method
 * first gives LuaInject a chance to take over the call.
 */
using UnityEngine;
using BeltaVel.Tool;
using System;

public class MapNode
{
    /// <summary>
    /// Step sizes for CalculatePos: each row or column step moves 60 units in x and ±32 in y.
    /// </summary>
    public const float offsetX = 60;
    public const float offsetY = 32;

    public int terrainId = 0;

    /// <summary>
    /// terrainId cast to the TerrainId enum; IsCityTerrain and IsMainCell compare against it.
    /// </summary>
    public TerrainId TerrainId
    {
        get { return (global::TerrainId)terrainId; }
    }

    public int row = 0;
    public int column = 0;
    public int siteId = 0;
    public int ownerPassTime = 0;
    public int otherPassTime = 0;
    public int factionPassTime = 0;
    public string terrainName;
    public int terrainType = 0;
    public Vector3 pos;
    public BaseCell baseCell;
    public bool isRiverCell = false;
    public bool isArrowPath = false;

    /// <summary>
    /// 路径地形名称
    /// </summary>
    public string PathTerrainName
    {
        get { return pathTerrainName; }
        // Writes go through a Lua patch check; Init uses this setter to reset the value.
        set
        {
            if (LuaInject.HasPatch("MapNode", "PathTerrainName"))
            {
                object o = LuaInject.CallPatch("MapNode", "PathTerrainName", this, value);
                return;
            }

            pathTerrainName = value;
        }
    }

    #region 扩展变量

    /// <summary>
    /// 道路类型
    /// </summary>
    public RoadType roadType;

    /// <summary>
    /// 周围地形类型
    /// </summary>
    public int aroundType;

    /// <summary>
    /// 路径地形名称
    /// </summary>
    public string pathTerrainName;

    /// <summary>
    /// 路径格子
    /// </summary>
    public BaseCell pathCell;

    /// <summary>
    /// 箭头格子
    /// </summary>
    public PathArrow arrowCell;
    public int pathDir;

    /// <summary>
    /// 行军时需要的行动力
    /// </summary>
    public int cost = 0;

    /// <summary>
    /// Excluded from serialization so that a chain of parent links between nodes is not written
    /// out.
    /// </summary>
    [NonSerialized]
    public MapNode parent = null;
    public int isRiverVFXNode;  //记录是否为沿岸或角落
    public GameObject riverVFX = null;

    #endregion 扩展变量

    #region 方法

    /// <summary>
    /// 初始化:根据terrain设置数据
    /// </summary>
    /// <param name="terrainData">terrainData</param>

    public void Init(TerrainData terrainData)
    {
        if (LuaInject.HasPatch("MapNode", "Init"))
        {
            object o = LuaInject.CallPatch("MapNode", "Init", this, terrainData);
            return;
        }
        terrainType = terrainData.TerrainType;

        this.terrainId = terrainData.ID;
        // isRiverCell is set from a single fixed terrain id; CreateObj passes it on when it asks
        // for a base cell.
        this.isRiverCell = this.terrainId == 1003;
        this.CalculatePos();

        // For these three ids, terrainName is the image name plus "_" and a random suffix, so
        // neighboring cells can use different images.
        if (this.terrainId == 4002 || this.terrainId == 4003 || this.terrainId == 4004)
        {
            this.terrainName = string.Format("{0}_{1}", terrainData.Image, RandomTool.IntRange(1, 2));
        }
        else
        {
            this.terrainName = terrainData.Image;
        }

        this.PathTerrainName = string.Empty;
    }

    /// <summary>
    /// 计算地图中的Pos
    /// </summary>
    public void CalculatePos()
    {
        if (LuaInject.HasPatch("MapNode", "CalculatePos"))
        {
            object o = LuaInject.CallPatch("MapNode", "CalculatePos", this);
            return;
        }
        // Screen position: x = (row + column) × 60 and y = (column − row) × 32. Example: row 1,
        // column 0 gives (60, −32), and row 0, column 1 gives (60, 32).
        pos.x = column * offsetX + row * offsetX;
        pos.y = -row * offsetY + column * offsetY;
        pos.z = 0;
    }
    /// <summary>
    /// Same formula as the instance method, for coordinates that may have no MapNode; MapGround
    /// uses it for blocks outside the map.
    /// </summary>
    public static Vector3 CalculatePos(int r, int c)
    {
        if (LuaInject.HasPatch("MapNode", "CalculatePos"))
        {
            object o = LuaInject.CallPatch("MapNode", "CalculatePos", r, c);
            return (Vector3)o;
        }
        Vector3 localPos;
        localPos.x = c * offsetX + r * offsetX;
        localPos.y = -r * offsetY + c * offsetY;
        localPos.z = 0;

        return localPos;
    }

    /// <summary>
    /// 设置道路地形
    /// </summary>
    /// <param name="rType">道路类型</param>
    /// <param name="aroundType">aroundType</param>
    public void SetRoadTerrain(RoadType rType, int aroundType)
    {
        if (LuaInject.HasPatch("MapNode", "SetRoadTerrain"))
        {
            object o = LuaInject.CallPatch("MapNode", "SetRoadTerrain", this, rType, aroundType);
            return;
        }
        roadType = rType;
        this.aroundType = aroundType;
    }

    /// <summary>
    /// 判断当前格子是否为主城类型
    /// </summary>
    /// <returns>是否为主城类型</returns>
    public bool IsCityTerrain()
    {
        if (LuaInject.HasPatch("MapNode", "IsCityTerrain"))
        {
            object o = LuaInject.CallPatch("MapNode", "IsCityTerrain", this);
            return System.Convert.ToBoolean(o);
        }

        // True for the eight city-type terrains, including the pass.
        return TerrainId == global::TerrainId.StateCapital || TerrainId == global::TerrainId.StateCity || TerrainId == global::TerrainId.Pass
          || TerrainId == global::TerrainId.BigCity || TerrainId == global::TerrainId.MiddleCity || TerrainId == global::TerrainId.SmallCity
          || TerrainId == global::TerrainId.ReliveCity || TerrainId == global::TerrainId.BarnCity;
      
    }

    /// <summary>
    /// 判断当前格子是否为主要格子（需要显示的关键格子）
    /// </summary>
    /// <returns>是否为主要格子</returns>
    public bool IsMainCell()
    {
        if (LuaInject.HasPatch("MapNode", "IsMainCell"))
        {
            object o = LuaInject.CallPatch("MapNode", "IsMainCell", this);
            return System.Convert.ToBoolean(o);
        }

        // Covers the same terrains as IsCityTerrain plus the road types and the bridge.
        return TerrainId == global::TerrainId.StateCapital || TerrainId == global::TerrainId.StateCity || TerrainId == global::TerrainId.Pass
               || TerrainId == global::TerrainId.Road || TerrainId == global::TerrainId.BlockRoad || TerrainId == global::TerrainId.CityRoad
               || TerrainId == global::TerrainId.CityBlockRoad || TerrainId == global::TerrainId.Bridge || TerrainId == global::TerrainId.BigCity
               || TerrainId == global::TerrainId.MiddleCity || TerrainId == global::TerrainId.SmallCity || TerrainId == global::TerrainId.ReliveCity
               || TerrainId == global::TerrainId.BarnCity;
    }

    /// <summary>
    /// 创建物体
    /// </summary>
    public void CreateObj()
    {
        if (LuaInject.HasPatch("MapNode", "CreateObj"))
        {
            object o = LuaInject.CallPatch("MapNode", "CreateObj", this);
            return;
        }
  
        // Each object is created only when its field is null, so repeated calls do not create
        // duplicates.
        if (baseCell == null)
        {
            baseCell = GridMap.gridMapType == GridMapType.NormalGridMapType ? LuaFramework.Util.CallMethod("FactionBattleUICtrl", "GetDecoMapCellItem", siteId, isRiverCell)[0] as BaseCell
                         : StateMapUI.instance.stateMapPage.gridMap.GetDecoMapCellItem(siteId, isRiverCell);

            // The base cell takes its data from this node and is named after siteId.
            baseCell.ApplyModel(this);
            baseCell.name = siteId.ToString();
        }

        // For these two ids, RefreshShip is called on every CreateObj, even when the river effect
        // already exists.
        if (terrainId == 1003 || terrainId == 1004)
        {
            if (isRiverVFXNode != 0 && riverVFX == null)
            {
                riverVFX = GridMap.gridMapType == GridMapType.NormalGridMapType ? LuaFramework.Util.CallMethod("FactionBattleUICtrl", "GetRiverVFXCellItem")[0] as GameObject
                             : StateMapUI.Instance.StateMapPage.gridMap.GetRiverVFXCellItem();

     
                riverVFX.transform.localPosition = pos;

                // isRiverVFXNode 1 and every other non-zero value get two different fixed
                // rotations.
                if (isRiverVFXNode == 1)
                {
                    riverVFX.transform.localRotation = Quaternion.Euler(0, 0, -153);
                }
                else
                {
                    riverVFX.transform.localRotation = Quaternion.Euler(0, 0, -28);
                }
            }

            LuaFramework.Util.CallMethod("FactionBattleUICtrl", "RefreshShip", siteId, pos);
        }

        if (pathTerrainName != string.Empty && pathCell == null)
        {
            pathCell = GridMap.gridMapType == GridMapType.NormalGridMapType ? LuaFramework.Util.CallMethod("FactionBattleUICtrl", "GetPathCellItem")[0] as BaseCell
                       : StateMapUI.Instance.StateMapPage.gridMap.GetPathCellItem();

            pathCell.ApplyPathData(this);

            // The arrow is only created in the same call that creates the path cell.
            if (isArrowPath && arrowCell == null)
            {
                arrowCell = GridMap.gridMapType == GridMapType.NormalGridMapType ? LuaFramework.Util.CallMethod("FactionBattleUICtrl", "GetPathArrowCellItem")[0] as PathArrow
                            : StateMapUI.Instance.StateMapPage.gridMap.GetPathArrowCellItem();
                arrowCell.transform.localPosition = pos;
                arrowCell.AdjustDirection(pathDir);
            }
        }
    }

    /// <summary>
    /// 收集物体
    /// </summary>
    public void CollectObj()
    {
        if (LuaInject.HasPatch("MapNode", "CollectObj"))
        {
            object o = LuaInject.CallPatch("MapNode", "CollectObj", this);
            return;
        }

        // Objects are returned to the same source they came from, chosen again by the current
        // gridMapType.
        if (baseCell != null)
        {
            if (GridMap.gridMapType == GridMapType.NormalGridMapType)
            {
                LuaFramework.Util.CallMethod("FactionBattleUICtrl", "DeleteMapCellItem", baseCell);
            }
            else
            {
                StateMapUI.Instance.StateMapPage.gridMap.DeleteMapCellItem(baseCell);
            }           
            baseCell = null;
        }

        if (pathCell != null)
        {
            if (GridMap.gridMapType == GridMapType.NormalGridMapType)
            {
                LuaFramework.Util.CallMethod("FactionBattleUICtrl", "DeletePathCellItem", pathCell);
            }
            else
            {
                StateMapUI.Instance.StateMapPage.gridMap.DeletePathCellItem(pathCell);
            }
            pathCell = null;

            // The arrow is only returned when isArrowPath is set, but arrowCell is cleared
            // whenever a path cell existed.
            if (isArrowPath)
            {
                if (GridMap.gridMapType == GridMapType.NormalGridMapType)
                {
                    LuaFramework.Util.CallMethod("FactionBattleUICtrl", "DeletePathArrowCellItem", arrowCell);
                }
                else
                {
                    StateMapUI.Instance.StateMapPage.gridMap.DeletePathArrowCellItem(arrowCell);
                }
            }
            arrowCell = null;
        }



        // The river effect is returned and cleared on its own, whether or not the node has a path
        // cell.
        if (riverVFX != null)
        {
            if (GridMap.gridMapType == GridMapType.NormalGridMapType)
            {
                LuaFramework.Util.CallMethod("FactionBattleUICtrl", "DeleteRiverVFXCellItem", riverVFX);
            }
            else
            {
                StateMapUI.Instance.StateMapPage.gridMap.DeleteRiverVFXCellItem(riverVFX);
            }
            riverVFX = null;
        }


    }

    #endregion 方法
}
