/*
 * Renders one map grid cell as an NGUI UISprite and exposes the fields of its MapNode model
 * through properties. ApplyModel binds the model and runs the drawing steps in a fixed order: base
 * sprite name, then the road-shape sprite from RefreshRoadTerrain when the cell has a road type,
 * then draw depth and offset from SetTerrainImageDepth, then cell position and per-terrain size
 * overrides from RefreshPos. Each public method, and the TerrainName setter, first asks LuaInject
 * for a patch registered under "BaseCell" and the member name. When one exists, the patch runs
 * with this cell and the arguments, and the C# body is skipped. Most members dereference
 * mapCellModel, so ApplyModel has to run before them.
 */
using UnityEngine;

public class BaseCell : MonoBehaviour {

    public System.Action<int> Event_CellOnClick;
    public System.Action<int> Event_CellArrowOnClick;

    /// <summary>
    /// The single sprite every drawing method writes to: its sprite name, depth, local offset,
    /// width and height, and rotation all come from the methods below.
    /// </summary>
    public UISprite terrainImage;

    /// <summary>
    /// Null until ApplyModel or a script patch assigns it. Every property except StrongholdType,
    /// and most methods, read through it.
    /// </summary>
    [HideInInspector]
    public MapNode mapCellModel;

    /// <summary>
    /// Kept on the component rather than in the model, unlike RoadType and TerrainId, which write
    /// straight into mapCellModel.
    /// </summary>
    public int strongholdType = 0;

    /// <summary>
    /// Returns false for the four road terrain ids and true for everything else, including River
    /// and Bridge cells.
    /// </summary>
    public bool NeedTerrain()
    {
        // A registered patch replaces the C# test, and its return value is converted to bool. The
        // same check-call-return shape opens every method below.
        if (LuaInject.HasPatch("BaseCell", "NeedTerrain")) {
            object ret =LuaInject.CallPatch("BaseCell", "NeedTerrain", new object[] { this});
            return System.Convert.ToBoolean(ret);
        }
        return !(mapCellModel.TerrainId == TerrainId.CityRoad || mapCellModel.TerrainId == TerrainId.CityBlockRoad
                                                                            || mapCellModel.TerrainId == TerrainId.Road || mapCellModel.TerrainId == TerrainId.BlockRoad
                                                                            || mapCellModel.TerrainId == TerrainId.CityRoad);
    }

    /// <summary>
    /// Write-only. MakePixelPerfect resizes the widget to the sprite's native size, so any width or
    /// height set before this assignment is lost. RefreshPos sets sizes after the name for that
    /// reason.
    /// </summary>
    public string TerrainName
    {
        set {
            if (LuaInject.HasPatch("BaseCell", "TerrainName")) {
                object ret =LuaInject.CallPatch("BaseCell", "TerrainName", new object[] { this, value});
                return ;
            }
            terrainImage.spriteName = value;
            terrainImage.MakePixelPerfect();
        }
    }

    /// <summary>
    /// Reapplies only the model's base terrainName. Unlike ApplyModel, it does not substitute the
    /// road-shape sprite or touch depth and position, so a road cell shows its unshaped sprite
    /// after this call.
    /// </summary>
    public void RefreshTerrain()
    {
        if (LuaInject.HasPatch("BaseCell", "RefreshTerrain")) {
            object ret =LuaInject.CallPatch("BaseCell", "RefreshTerrain", new object[] { this});
            return ;
        }
        terrainImage.spriteName = mapCellModel.terrainName;
        Debug.Log("............refreshTerrain:  " + mapCellModel.terrainName);
        terrainImage.MakePixelPerfect();
    }


    /// <summary>
    /// Writes through to the shared MapNode. Changing it does not redraw anything;
    /// RefreshRoadTerrain has to be called to pick the matching sprite.
    /// </summary>
    public RoadType RoadType
    {
        get
        {
            return mapCellModel.roadType;
        }

        set
        {
            mapCellModel.roadType = value;
        }
    }

    public int StrongholdType
    {
        get
        {
            return strongholdType;
        }

        set
        {
            strongholdType = value;
        }
    }

    public int SiteId
    {
        get 
        {
            return mapCellModel.siteId;
        }
    }

    public int Row
    {
        get
        {
            return mapCellModel.row;
        }
    }

    public int Column
    {
        get
        {
            return mapCellModel.column;
        }
    }

    public int FactionPassTime
    {
        get
        {
            return mapCellModel.factionPassTime;
        }
    }

    public int TerrainType
    {
        get
        {
            return mapCellModel.terrainType;
        }
    }

    /// <summary>
    /// The setter stores the enum cast to int in the model's terrainId field, while the getter
    /// reads the model's TerrainId property. Changing it does not redraw the sprite.
    /// </summary>
    public TerrainId TerrainId
    {
        get
        {
            return mapCellModel.TerrainId;
        }
        set
        {
            mapCellModel.terrainId = (int)value;
        }
    }

    /// <summary>
    /// Binds the model and redraws the cell. The step order matters, because later steps override
    /// what earlier ones set on terrainImage.
    /// </summary>
    public void ApplyModel(MapNode mapCell)
    {
        if (LuaInject.HasPatch("BaseCell", "ApplyModel")) {
            object ret =LuaInject.CallPatch("BaseCell", "ApplyModel", new object[] { this,mapCell});
            return ;
        }
        mapCellModel = mapCell;
        // Sets the base sprite first, so that cells whose road type matches no branch in
        // RefreshRoadTerrain still show something.
        TerrainName = mapCellModel.terrainName;
        if (mapCellModel.roadType != RoadType.Null)
        {
            RefreshRoadTerrain();
        }
       
        // Runs before RefreshPos so that the fixed offsets and the depth of 55 chosen there for
        // the name terrains replace the zero offset and depth set here.
        SetTerrainImageDepth();

        RefreshPos();
    }

    /// <summary>
    /// Places the cell at the model's pos. For six name terrain ids it also sets a fixed sprite
    /// offset and size; other terrains keep the offset from SetTerrainImageDepth. The tests are
    /// separate ifs, but each compares a different id, so at most one applies.
    /// </summary>
    public void RefreshPos()
    {
        transform.localPosition = mapCellModel.pos;

        // NameCHI is the only case that also changes depth. Its 55 is above every depth
        // SetTerrainImageDepth assigns (the highest there is 34).
        if (TerrainId == TerrainId.NameCHI)
        {
            terrainImage.transform.localPosition = new Vector3(-13, 14, 0);
            terrainImage.width = 109;
            terrainImage.height = 94;
            terrainImage.depth = 55;
        }
        if (TerrainId == TerrainId.NameYUAN)
        {
            terrainImage.transform.localPosition = new Vector3(-10, 18.5f, 0);
            terrainImage.width = 108;
            terrainImage.height = 102;
        }

        if (TerrainId == TerrainId.NameLITong)
        {
            terrainImage.transform.localPosition = new Vector3(-11, 30, 0);
            terrainImage.width = 100;
            terrainImage.height = 91;
        }
        if (TerrainId == TerrainId.NameZHANG)
        {
            terrainImage.transform.localPosition = new Vector3(-21,21.5f, 0);
            terrainImage.width = 90;
            terrainImage.height = 94;
        }

        if (TerrainId == TerrainId.NameLIU)
        {
            terrainImage.transform.localPosition = new Vector3(-9, 10, 0);
            terrainImage.width = 106;
            terrainImage.height = 84;
        }
        if (TerrainId == TerrainId.NameCAO)
        {
            terrainImage.transform.localPosition = new Vector3(-12, 14.5f, 0);
            terrainImage.width = 104;
            terrainImage.height = 77;
        }
    }

    /// <summary>
    /// Draws a path overlay from the passed node without storing it in mapCellModel. It uses
    /// PathTerrainName instead of terrainName and does not rotate or resize beyond what
    /// MakePixelPerfect does.
    /// </summary>
    public void ApplyPathData(MapNode mapCell)
    {
        if (LuaInject.HasPatch("BaseCell", "ApplyPathData")) {
            object ret =LuaInject.CallPatch("BaseCell", "ApplyPathData", new object[] { this,mapCell});
            return ;
        }
        transform.localPosition = mapCell.pos;

        TerrainName=mapCell.PathTerrainName;

        terrainImage.transform.localPosition = Vector3.zero;
        // A depth of 25 sits above the flat tiers (10 and 20) and below the mountain, hill, forest
        // and tree tiers (30 to 34).
        terrainImage.depth = 25;
    }

    /// <summary>
    /// Without a patch, the model decides.
    /// </summary>
    public bool IsCityTerrain()
    {
        if (LuaInject.HasPatch("BaseCell", "IsCityTerrain")) {
            object ret =LuaInject.CallPatch("BaseCell", "IsCityTerrain", new object[] { this});
            return System.Convert.ToBoolean(ret);
        }
        return mapCellModel.IsCityTerrain();
    }

    /// <summary>
    /// Replaces the sprite with a shape-specific road or river variant chosen from the road shape
    /// (I, L, T or Cross with a direction) and the terrain id. For example, L_Up on a CityBlockRoad
    /// cell gives L_BlockRoad_Up, and T_Left on a Ship cell gives T_River_Left.
    /// </summary>
    public void RefreshRoadTerrain()
    {
        if (LuaInject.HasPatch("BaseCell", "RefreshRoadTerrain")) {
            object ret =LuaInject.CallPatch("BaseCell", "RefreshRoadTerrain", new object[] { this});
            return ;
        }
        RoadType road_typle = mapCellModel.roadType;

        int around_type = mapCellModel.aroundType;

        // Road types with no case here, including Null, leave the sprite name unchanged.
        switch (road_typle)
        {
            //---------------------------------------------I

            case RoadType.I_Left:
                {
                    // Precedence within each case: road ids pick the road sprite, blocked-road ids
                    // the blocked sprite, and River and Ship share the river sprite. Only after
                    // those is terrainType 1 consulted.
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.I_Road_Left;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.I_BlockRoad_Left;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.I_River_Left;
                    }
                    else if (TerrainId == TerrainId.Bridge)
                    {
                        TerrainName = GridTypeName.Bridge_Left;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.I_River_Left;
                    }
                    else if (mapCellModel.terrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.I_Road_Left;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.I_BlockRoad_Left;
                        }
                    }
                }
                break;
            case RoadType.I_Right:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.I_Road_Right;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.I_BlockRoad_Right;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.I_River_Right;
                    }
                    else if (TerrainId == TerrainId.Bridge)
                    {
                        TerrainName = GridTypeName.Bridge_Right;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.I_River_Right;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.I_Road_Right;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.I_BlockRoad_Right;
                        }
                    }
                }
                break;

            //--------------------------------L

            case RoadType.L_Up:
                if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                {
                    TerrainName = GridTypeName.L_Road_Up;
                }
                else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                {
                    TerrainName = GridTypeName.L_BlockRoad_Up;
                }
                else if (TerrainId == TerrainId.River)
                {
                    TerrainName = GridTypeName.L_River_Up;
                }
                else if (TerrainId == TerrainId.Ship)
                {
                    TerrainName = GridTypeName.L_River_Up;
                }
                else if (TerrainType == 1)
                {
                    if (around_type == 0)
                    {
                        TerrainName = GridTypeName.L_Road_Up;
                    }
                    else if (around_type == 1)
                    {
                        TerrainName = GridTypeName.L_BlockRoad_Up;
                    }
                }
                break;
            case RoadType.L_Right:
                if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                {
                    TerrainName = GridTypeName.L_Road_Right;
                }
                else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                {
                    TerrainName = GridTypeName.L_BlockRoad_Right;
                }
                else if (TerrainId == TerrainId.River)
                {
                    TerrainName = GridTypeName.L_River_Right;
                }
                else if (TerrainId == TerrainId.Ship)
                {
                    TerrainName = GridTypeName.L_River_Right;
                }
                else if (TerrainType == 1)
                {
                    if (around_type == 0)
                    {
                        TerrainName = GridTypeName.L_Road_Right;
                    }
                    else if (around_type == 1)
                    {

                        TerrainName = GridTypeName.L_BlockRoad_Right;
                    }
                }
                break;

            case RoadType.L_Down:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.L_Road_Down;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.L_BlockRoad_Down;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.L_River_Down;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.L_River_Down;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.L_Road_Down;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.L_BlockRoad_Down;
                        }
                    }
                }
                break;
            case RoadType.L_Left:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.L_Road_Left;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.L_BlockRoad_Left;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.L_River_Left;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.L_River_Left;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.L_Road_Left;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.L_BlockRoad_Left;
                        }
                    }

                }
                break;

            //---------------------------------------------T

            case RoadType.T_Up:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.T_Road_Up;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.T_BlockRoad_Up;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.T_River_Up;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.T_River_Up;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.T_Road_Up;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.T_BlockRoad_Up;
                        }
                    }
                }
                break;
            case RoadType.T_Right:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.T_Road_Right;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.T_BlockRoad_Right;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.T_River_Right;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.T_River_Right;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.T_Road_Right;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.T_BlockRoad_Right;
                        }
                    }
                }
                break;
            case RoadType.T_Down:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.T_Road_Down;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.T_BlockRoad_Down;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.T_River_Down;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.T_River_Down;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.T_Road_Down;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.T_BlockRoad_Down;
                        }
                    }
                }
                break;
            case RoadType.T_Left:
                {
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.T_Road_Left;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.T_BlockRoad_Left;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.T_River_Left;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.T_River_Left;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.T_Road_Left;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.T_BlockRoad_Left;
                        }
                    }

                }
                break;

            //--------------------------X

            case RoadType.Cross:
                {
                    // Cross has no direction, so one sprite per terrain kind covers it.
                    if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad)
                    {
                        TerrainName = GridTypeName.X_Road;
                    }
                    else if (TerrainId == TerrainId.BlockRoad || TerrainId == TerrainId.CityBlockRoad)
                    {
                        TerrainName = GridTypeName.X_BlockRoad;
                    }
                    else if (TerrainId == TerrainId.River)
                    {
                        TerrainName = GridTypeName.X_River;
                    }
                    else if (TerrainId == TerrainId.Ship)
                    {
                        TerrainName = GridTypeName.X_River;
                    }
                    else if (TerrainType == 1)
                    {
                        if (around_type == 0)
                        {
                            TerrainName = GridTypeName.X_Road;
                        }
                        else if (around_type == 1)
                        {
                            TerrainName = GridTypeName.X_BlockRoad;
                        }
                    }
                }
                break;
        }
    }
    /// <summary>
    /// 根据阵营判断旋转的角度
    /// </summary>
    public void SetRotateSprite(bool isTerrainSprite,int factionType)
    {
        if (LuaInject.HasPatch("BaseCell", "SetRotateSprite")) {
            object ret =LuaInject.CallPatch("BaseCell", "SetRotateSprite", new object[] { this,isTerrainSprite,factionType});
            return ;
        }
        // Maps factionType to an angle. 1 and 2 give 90 for bridges and 0 otherwise; 3 gives -180;
        // 4 and 9 give -90; 6 and 8 give 90; 7 gives 180; 5, 10, 11 and any other value give 0.
        switch (factionType)
        {
            case 1:
                {
                    if (TerrainId == TerrainId.Bridge)
                    {
                        RotateSprite(isTerrainSprite, 90);
                    }
                    else
                    {
                        RotateSprite(isTerrainSprite, 0);
                    }
                }
                break;
            case 2:
                {
                    if (TerrainId == TerrainId.Bridge)
                    {
                        RotateSprite(isTerrainSprite, 90);
                    }
                    else
                    {
                        RotateSprite(isTerrainSprite, 0);
                    }
                }
                break;
            case 3:
                {
                    // A z rotation of -180 shows the same orientation as the 180 used by case 7.
                    RotateSprite(isTerrainSprite, -180);
                }
                break;
            case 4:
                {
                    RotateSprite(isTerrainSprite, -90);
                }
                break;
            case 5:
                {
                    RotateSprite(isTerrainSprite, 0);
                }
                break;
            case 6:
                {
                    RotateSprite(isTerrainSprite, 90);
                }
                break;
            case 7:
                {
                    RotateSprite(isTerrainSprite, 180);
                }
                break;
            case 8:
                {
                    RotateSprite(isTerrainSprite, 90);
                }
                break;
            case 9:
                {
                    RotateSprite(isTerrainSprite, -90);
                }
                break;
            case 10:
                {
                    RotateSprite(isTerrainSprite, 0);
                }
                break;
            case 11:
                {
                    RotateSprite(isTerrainSprite, 0);
                }
                break;
        default:
            {
                    // Unknown faction values rotate to 0, which also clears any earlier rotation
                    // on eligible terrains.
                    RotateSprite(isTerrainSprite, 0);
                }
                break;

        }
    }

    /// <summary>
    /// Sets world-space eulerAngles, so the sprite ends at that angle whatever its parent's
    /// rotation. Only terrainType 1 cells and the road and river ids are rotated; any other cell,
    /// including a Bridge whose terrainType is not 1, keeps its previous rotation.
    /// </summary>
    public void RotateSprite(bool isTerrainSprite,float angle)
    {
        if (LuaInject.HasPatch("BaseCell", "RotateSprite")) {
            object ret =LuaInject.CallPatch("BaseCell", "RotateSprite", new object[] { this,isTerrainSprite,angle});
            return ;
        }
        if (mapCellModel.terrainType == 1)
        {
            terrainImage.transform.eulerAngles = new Vector3(0, 0, angle);
        }
        else if (TerrainId == TerrainId.Road || TerrainId == TerrainId.CityRoad || TerrainId == TerrainId.BlockRoad
            || TerrainId == TerrainId.CityBlockRoad || TerrainId == TerrainId.River)
        {
            if (isTerrainSprite)
            {
                terrainImage.transform.eulerAngles = new Vector3(0, 0, angle);
            }
            else
            {
                terrainImage.transform.eulerAngles = new Vector3(0, 0, angle);
            }
        }
    }

    /// <summary>
    /// Assigns NGUI draw depth (higher draws over lower within a panel) and a per-terrain sprite
    /// offset. Flat terrain gets 10, terrainType 1 gets 20, and tall features are placed above
    /// both.
    /// </summary>
    public void SetTerrainImageDepth()
    {
        if (LuaInject.HasPatch("BaseCell", "SetTerrainImageDepth")) {
            object ret =LuaInject.CallPatch("BaseCell", "SetTerrainImageDepth", new object[] { this});
            return ;
        }
        // These two provisional assignments are overwritten by every switch branch. The default
        // branch recomputes the same 10 or 20.
        terrainImage.depth = 10;
        if (TerrainType == 1)
        {
            terrainImage.depth = 20;
        }
        switch (TerrainId)
        {
            // Trees and pines at 34 draw above forest (32), hill (31), and mountain, rail and
            // flower (30), and each gets its own offset.
            case TerrainId.Tree:
            case TerrainId.Pine:
                terrainImage.depth = 34;
                terrainImage.transform.localPosition = new Vector3(-14, 11, 0);
                break;
            case TerrainId.Mountain:
                terrainImage.depth = 30;
                terrainImage.transform.localPosition = new Vector3(5, 40, 0);
                break;
            case TerrainId.Forest:
                terrainImage.depth = 32;
                terrainImage.transform.localPosition = new Vector3(0, 37, 0);
                break;
            case TerrainId.Rail:
            case TerrainId.Flower:
                terrainImage.depth = 30;
                terrainImage.transform.localPosition = Vector3.zero;
                break;
            case TerrainId.Hill:
                terrainImage.depth = 31;
                terrainImage.transform.localPosition = Vector3.zero;
                break;
            // Rivers and bridges share the terrainType-1 depth of 20 whatever their terrainType,
            // so they draw over plain 10 cells.
            case TerrainId.River:
            case TerrainId.Bridge:
                terrainImage.depth = 20;
                terrainImage.transform.localPosition = Vector3.zero;
                break;
            default:
                terrainImage.depth = TerrainType == 1 ? 20 : 10;
                terrainImage.transform.localPosition = Vector3.zero;
                break;
        }
    }
}
