/*
 * A field attribute whose constructor sets the float limits minLimit and maxLimit.
 */
using UnityEngine;

public class MinMaxRangeAttribute : PropertyAttribute
{
	public float minLimit, maxLimit;

	public MinMaxRangeAttribute(float minLimit, float maxLimit)
	{
		this.minLimit = minLimit;
		this.maxLimit = maxLimit;
	}
}
