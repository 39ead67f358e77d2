// Stand-in for UnityEngine.Random: pseudo-random numbers.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        /// <summary>
        /// Never gives max, unlike Unity.
        /// </summary>
        public static float Range(float min, float max) => min + (float)rng.NextDouble() * (max - min);
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
        public static float value => (float)rng.NextDouble();
    }
}
