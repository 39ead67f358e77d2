/*
 * Draws a Simple-type NGUI sprite as two overlapping quads, so that the bottom-left and top-right
 * corners of the rectangle are cut off along straight edges. Four fractions set how far each cut
 * reaches along the edges, and their setters mark the widget changed so the mesh is rebuilt. Both
 * quads share the diagonal from top-left to bottom-right. Each UV is placed at the same fraction
 * as its vertex, so the texture is clipped rather than stretched. Other sprite types are drawn by
 * the base class.
 */
using UnityEngine;
using System.Collections.Generic;

// A simple sprite drawn as two quads with two opposite corners cut off.
[ExecuteInEditMode]
public class UIHeroSoulSprite : UISprite
{
	/// <summary>
	/// The bottom pair measure from the bottom-left corner inward. The top pair measure from the
	/// top-right corner inward, and fill code applies them as 1 minus the value.
	/// </summary>
	[HideInInspector][Range(0f, 1f)][SerializeField] public float mTopCutX = 0.5f;
	[SerializeField][Range(0f, 1f)][HideInInspector] public float mTopCutY = 0.5f;
	[HideInInspector][Range(0f, 1f)][SerializeField] public float mBottomCutX = 0.5f;
	[HideInInspector][SerializeField][Range(0f, 1f)] public float mBottomCutY = 0.5f;

	public float TopCutX { get { return mTopCutX; } set { if (LuaInject.HasPatch("UIHeroSoulSprite", "TopCutX")) { object result0 = LuaInject.CallPatch("UIHeroSoulSprite", "TopCutX", this, value); return ; } mTopCutX = value; MarkAsChanged(); } }
	public float TopCutY { get { return mTopCutY; } set { if (LuaInject.HasPatch("UIHeroSoulSprite", "TopCutY")) { object result0 = LuaInject.CallPatch("UIHeroSoulSprite", "TopCutY", this, value); return ; } mTopCutY = value; MarkAsChanged(); } }
	public float BottomCutX { get { return mBottomCutX; } set { if (LuaInject.HasPatch("UIHeroSoulSprite", "BottomCutX")) { object result0 = LuaInject.CallPatch("UIHeroSoulSprite", "BottomCutX", this, value); return ; } mBottomCutX = value; MarkAsChanged(); } }
	public float BottomCutY { get { return mBottomCutY; } set { if (LuaInject.HasPatch("UIHeroSoulSprite", "BottomCutY")) { object result0 = LuaInject.CallPatch("UIHeroSoulSprite", "BottomCutY", this, value); return ; } mBottomCutY = value; MarkAsChanged(); } }

	protected override void SimpleFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		if (LuaInject.HasPatch("UIHeroSoulSprite", "SimpleFill"))
		{
			object result0 = LuaInject.CallPatch("UIHeroSoulSprite", "SimpleFill", this, verts, uvs, cols);
			return ;
		}
		if (type == Type.Simple)
		{
			// Here x and y are the left and bottom edges and z and w are the right and top edges;
			// drawingUVs uses the same layout.
			Vector4 vector4 = drawingDimensions;
			Vector4 vector5 = drawingUVs;
			Color drawingColor = base.drawingColor;
			// Lower-left quad: a point on the bottom edge, a point on the left edge, the top-left
			// corner and the bottom-right corner. On a 100x100 rect from (0,0) with 0.5 cuts this
			// gives (50,0), (0,50), (0,100) and (100,0), which removes the triangle (0,0), (50,0),
			// (0,50).
			verts.Add(new Vector3(vector4.x + (vector4.z-vector4.x)*mBottomCutX, vector4.y));
			verts.Add(new Vector3(vector4.x, vector4.y + (vector4.w-vector4.y)*mBottomCutY));
			verts.Add(new Vector3(vector4.x, vector4.w));
			verts.Add(new Vector3(vector4.z, vector4.y));

			uvs.Add(new Vector2(vector5.x + (vector5.z-vector5.x)*mBottomCutX, vector5.y));
			uvs.Add(new Vector2(vector5.x, vector5.y + (vector5.w-vector5.y)*mBottomCutY));
			uvs.Add(new Vector2(vector5.x, vector5.w));
			uvs.Add(new Vector2(vector5.z, vector5.y));

			cols.Add(drawingColor);
			cols.Add(drawingColor);
			cols.Add(drawingColor);
			cols.Add(drawingColor);
			// Upper-right quad: with 0.5 cuts this gives (50,100), (100,50), (100,0) and (0,100),
			// which removes the top-right triangle.
			verts.Add(new Vector3(vector4.x + (vector4.z-vector4.x)*(1-mTopCutX), vector4.w));
			verts.Add(new Vector3(vector4.z, vector4.y + (vector4.w-vector4.y)*(1-mTopCutY)));
			verts.Add(new Vector3(vector4.z, vector4.y));
			verts.Add(new Vector3(vector4.x, vector4.w));

			uvs.Add(new Vector2(vector5.x + (vector5.z-vector5.x)*(1-mTopCutX), vector5.w));
			uvs.Add(new Vector2(vector5.z, vector5.y + (vector5.w-vector5.y)*(1-mTopCutY)));
			uvs.Add(new Vector2(vector5.z, vector5.y));
			uvs.Add(new Vector2(vector5.x, vector5.w));

			cols.Add(drawingColor);
			cols.Add(drawingColor);
			cols.Add(drawingColor);
			cols.Add(drawingColor);
		}
		else
		{
			base.SimpleFill(verts, uvs, cols);
		}
	}
}
