/*
 * Serializable integer range. Parse reads a comma-separated string, so "2,7" gives 2 to 7, a
 * single value "5" gives 5 to 5, and parts after the second are ignored.
 */
using UnityEngine;

namespace BeltaVel.ExtendType
{
    [System.Serializable]
    public struct IntRange 
    {
	    public int min, max;

        public static IntRange Parse(string dataString)
        {
            var valuestring = dataString.Split(',');
            var value1 = new IntRange();
            if (valuestring.Length == 1)
            {
                value1.min = System.Convert.ToInt32(valuestring[0]);
                value1.max = System.Convert.ToInt32(valuestring[0]);
            }
            else
            {
                value1.min = System.Convert.ToInt32(valuestring[0]);
                value1.max = System.Convert.ToInt32(valuestring[1]);
            }
            return value1;
        }
    }
}
