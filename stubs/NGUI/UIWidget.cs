// Stand-in for NGUI's UIWidget: keeps colour, alpha, size, depth and pivot; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }
	public enum AspectRatioSource { Free, BasedOnWidth, BasedOnHeight }
	public delegate void OnDimensionsChanged();
	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
	public delegate bool HitCheck(Vector3 worldPos);

	protected Color mColor = Color.white;
	protected int mWidth = 100, mHeight = 100, mDepth;
	protected Pivot mPivot = Pivot.Center;
	protected Material mMat;
	protected Texture mTex;
	protected Shader mShader;
	protected UIPanel mPanel;
	AspectRatioSource mKeep;
	float mAspect = 1f;
	public OnDimensionsChanged onChange;

	// Keeping the aspect ratio fixes it at the current size's.
	public AspectRatioSource keepAspectRatio { get { return mKeep; } set { mKeep = value; if (value != AspectRatioSource.Free) mAspect = (float)mWidth / Mathf.Max(1, mHeight); } }

	public virtual Color color { get { return mColor; } set { mColor = value; MarkAsChanged(); } }
	public override float alpha { get { return mColor.a; } set { mColor.a = Mathf.Clamp01(value); MarkAsChanged(); } }
	/// <summary>
	/// Any size is taken as given, including below 2, zero or negative, and width still changes
	/// when the ratio is BasedOnHeight; NGUI raises it to the widget's minimum (2 for a plain
	/// widget) and ignores width writes under BasedOnHeight.
	/// </summary>
	public int width { get { return mWidth; } set { SetSize(value, mKeep == AspectRatioSource.BasedOnWidth ? Mathf.RoundToInt(value / mAspect) : mHeight); } }
	public int height { get { return mHeight; } set { SetSize(mKeep == AspectRatioSource.BasedOnHeight ? Mathf.RoundToInt(value * mAspect) : mWidth, value); } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public Pivot pivot { get { return mPivot; } set { mPivot = value; MarkAsChanged(); } }
	public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }
	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }
	public UIPanel panel { get { if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(gameObject); return mPanel; } set { mPanel = value; } }
	public virtual Material material { get { return mMat; } set { mMat = value; } }
	public virtual Texture mainTexture { get { return mTex; } set { mTex = value; } }
	public virtual Shader shader { get { return mShader; } set { mShader = value; } }

	// Left, bottom, right and top edges in local space, from the pivot and size.
	public virtual Vector4 drawingDimensions
	{
		get { Vector2 o = pivotOffset; float x = -o.x * mWidth, y = -o.y * mHeight; return new Vector4(x, y, x + mWidth, y + mHeight); }
	}

	// The four corners in world space: bottom-left, top-left, top-right, bottom-right.
	public Vector3[] worldCorners
	{
		get
		{
			Vector4 d = drawingDimensions;
			return new[] { transform.TransformPoint(new Vector3(d.x, d.y)), transform.TransformPoint(new Vector3(d.x, d.w)),
				transform.TransformPoint(new Vector3(d.z, d.w)), transform.TransformPoint(new Vector3(d.z, d.y)) };
		}
	}

	void SetSize(int w, int h)
	{
		if (w == mWidth && h == mHeight) return;
		mWidth = w; mHeight = h;
		MarkAsChanged();
		if (onChange != null) onChange();
	}

	public override void ParentHasChanged() { mPanel = null; }
	/// <summary>
	/// Empty here; NGUI flags the widget so its panel rebuilds the geometry.
	/// </summary>
	public virtual void MarkAsChanged() { }
	public virtual void MakePixelPerfect() { }
}
