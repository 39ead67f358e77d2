/*
 * A sprite shaded from gradientTop at its top edge to gradientBottom at its bottom edge, each
 * multiplied by the widget's colour.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIGradientSprite : UISprite
{
	public Color gradientTop = Color.white, gradientBottom = Color.white;

	protected override void SimpleFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		int first = cols.Count;
		base.SimpleFill(verts, uvs, cols);
		float bottom = drawingDimensions.y;
		for (int i = first; i < cols.Count; i++)
		{
			Color c = cols[i], g = verts[i].y > bottom ? gradientTop : gradientBottom;
			cols[i] = new Color(c.r * g.r, c.g * g.g, c.b * g.b, c.a * g.a);
		}
	}
}
