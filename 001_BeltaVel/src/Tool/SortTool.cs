/*
 * Orders Unity objects by name with culture-sensitive String.Compare, matching List.Sort's
 * Comparison delegate.
 */
using UnityEngine;

namespace BeltaVel.Tool
{
    public class SortTool
    {
        public static int CompareUnityObjectName(UnityEngine.Object object1, UnityEngine.Object object2)
        {
            return System.String.Compare(object1.name, object2.name);
        }
    }
}
