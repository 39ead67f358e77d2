/*
 * Holds terrain sprite-name strings as public static fields, one per tile variant, grouped so that
 * each family of names shares a prefix. The fields are neither readonly nor const, so any code may
 * reassign one at run time and every later reader then sees the new string.
 */
using UnityEngine;

public static class GridTypeName
{	
    /// <summary>
    /// Within the road group the I, L, T and X names carry the suffixes _1, _2, _3 and _4 in that
    /// order, and the Up, Right, Down, Left variants count 1 to 4 after them.
    /// </summary>
    public static string I_Road_Left = "terrain_1001_1_1";       // 横向
    public static string I_Road_Right = "terrain_1001_1_2";    // 纵向
    public static string L_Road_Up = "terrain_1001_2_1";
    public static string L_Road_Right = "terrain_1001_2_2";
    public static string L_Road_Down = "terrain_1001_2_3";
    public static string L_Road_Left = "terrain_1001_2_4";
    public static string T_Road_Up = "terrain_1001_3_1";
    public static string T_Road_Right = "terrain_1001_3_2";
    public static string T_Road_Down = "terrain_1001_3_3";
    public static string T_Road_Left = "terrain_1001_3_4";
    public static string X_Road = "terrain_1001_4";

    /// <summary>
    /// River_Base alone in its group has no suffix; the other river names repeat the road group's
    /// suffixes under their own prefix.
    /// </summary>
    public static string River_Base = "terrain_1003";
    public static string I_River_Left = "terrain_1003_1_1";
    public static string I_River_Right = "terrain_1003_1_2";
    public static string L_River_Up = "terrain_1003_2_1";
    public static string L_River_Right = "terrain_1003_2_2";
    public static string L_River_Down = "terrain_1003_2_3";
    public static string L_River_Left = "terrain_1003_2_4";
    public static string T_River_Up = "terrain_1003_3_1";
    public static string T_River_Right = "terrain_1003_3_2";
    public static string T_River_Down = "terrain_1003_3_3";
    public static string T_River_Left = "terrain_1003_3_4";
    public static string X_River = "terrain_1003_4";

    public static string Bridge_Left = "terrain_1004_1";
    public static string Bridge_Right = "terrain_1004_2";

    public static string Tree_Default = "terrain_1005";
    public static string Tree_Pine = "terrain_1010";
    public static string Tree_Forest = "terrain_1017";
    public static string Grass = "terrain_1006";
    public static string Hill = "terrain_1002";
    public static string Mountain = "terrain_1016";

    public static string City_Small = "terrain_1011";
    public static string City_Huge = "terrain_1012";
    public static string City_Middle = "terrain_1013";
    public static string City_Revive = "terrain_1014";
    public static string City_Granary = "terrain_1015";
    
    /// <summary>
    /// The BlockRoad names match the road group one for one under a different prefix, e.g.
    /// I_Road_Left and I_BlockRoad_Left both end in _1_1.
    /// </summary>
    public static string I_BlockRoad_Left = "terrain_2001_1_1";       // 横向
    public static string I_BlockRoad_Right = "terrain_2001_1_2";    // 纵向
    public static string L_BlockRoad_Up = "terrain_2001_2_1";
    public static string L_BlockRoad_Right = "terrain_2001_2_2";
    public static string L_BlockRoad_Down = "terrain_2001_2_3";
    public static string L_BlockRoad_Left = "terrain_2001_2_4";
    public static string T_BlockRoad_Up = "terrain_2001_3_1";
    public static string T_BlockRoad_Right = "terrain_2001_3_2";
    public static string T_BlockRoad_Down = "terrain_2001_3_3";
    public static string T_BlockRoad_Left = "terrain_2001_3_4";
    public static string X_BlockRoad = "terrain_2001_4";
}
