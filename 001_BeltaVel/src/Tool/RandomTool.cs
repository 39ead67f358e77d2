/*
 * Random numbers on the engine's generator: Int and Float exclude their maximum, IntRange includes
 * both ends, and Element picks one item of a list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BeltaVel.Tool
{
    public class RandomTool
    {
        public static int Int(int max)
        {
            return Random.Range(0, max);
        }

        public static int Int(int min, int max)
        {
            return Random.Range(min, max);
        }

        public static int IntRange(int min, int max)
        {
            return Random.Range(min, max + 1);
        }

        public static float Float()
        {
            return Random.value;
        }

        public static float Float(float min, float max)
        {
            return Random.Range(min, max);
        }

        public static T Element<T>(List<T> list)
        {
            return list[Random.Range(0, list.Count)];
        }
    }
}
