// Stand-in for UnityEngine.Light and LightType: lights nothing.
namespace UnityEngine
{
    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
    public sealed class Light : Behaviour { }
}
