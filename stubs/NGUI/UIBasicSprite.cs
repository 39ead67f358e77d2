// Stand-in for NGUI's UIBasicSprite: sprite type, flip and fill settings shared by sprites and textures.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	public Type type = Type.Simple;
	public Flip flip = Flip.Nothing;
	public float fillAmount = 1f;
	public bool invert;

	public virtual Vector4 drawingUVs { get { return new Vector4(0f, 0f, 1f, 1f); } }
	public Color drawingColor { get { return mColor; } }

	// Fills one quad over the drawing dimensions.
	protected virtual void SimpleFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		Vector4 v = drawingDimensions, u = drawingUVs;
		verts.Add(new Vector3(v.x, v.y)); verts.Add(new Vector3(v.x, v.w)); verts.Add(new Vector3(v.z, v.w)); verts.Add(new Vector3(v.z, v.y));
		uvs.Add(new Vector2(u.x, u.y)); uvs.Add(new Vector2(u.x, u.w)); uvs.Add(new Vector2(u.z, u.w)); uvs.Add(new Vector2(u.z, u.y));
		for (int i = 0; i < 4; i++) cols.Add(drawingColor);
	}
}
