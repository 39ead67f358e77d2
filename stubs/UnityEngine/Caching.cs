// Stand-in for UnityEngine.Caching: the asset bundle download cache; this player keeps none, so cleaning it
// always succeeds.
namespace UnityEngine
{
    public static class Caching
    {
        public static bool CleanCache() => true;
    }
}
