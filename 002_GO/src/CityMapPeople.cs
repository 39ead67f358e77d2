using UnityEngine;

/// <summary>
/// 地图人物
/// </summary>
public class CityMapPeople : CityMapObject {

}
