// Stand-in for UnityEngine.Physics and QualitySettings: types that the Lua layer names; nothing is simulated.
namespace UnityEngine
{
    public static class Physics { }
    public sealed class QualitySettings : Object { }
}
