/*
 * TweenScaleAddon.cs
 * 
 * Add updateTableDepth.
 */

using UnityEngine;

/// <summary>
/// Tween the object's scale.
/// </summary>
public class TweenScaleAddon : TweenScale
{
	public int updateTableDepth = 1;
	protected override void OnUpdate (float factor, bool isFinished)
	{
		base.OnUpdate(factor, isFinished);
		// Update a table with patent transform as Depth::1
		if (updateTable)
		{
			UITable table = NGUITools.FindInParents<UITable>(transform);
			// The nearest table is found but not flagged here; each pass climbs to the next
			// enclosing table and flags it, so depth 3 flags the second and third tables.
			for(int i = 1; table != null && i < updateTableDepth; i++)
			{
				table = NGUITools.FindInParents<UITable>(table.transform.parent);
				if (table != null) table.repositionNow = true;
			}
		}
	}
}
