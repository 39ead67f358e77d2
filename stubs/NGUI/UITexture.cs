// Stand-in for NGUI's UITexture: a widget that keeps the texture, material and shader it is given.
using UnityEngine;

public class UITexture : UIBasicSprite
{
	public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
	public override Texture mainTexture { get { return mTex != null ? mTex : mMat != null ? mMat.mainTexture : null; } set { mTex = value; MarkAsChanged(); } }

	public override void MakePixelPerfect()
	{
		Texture t = mainTexture;
		if (t != null) { width = Mathf.RoundToInt(t.width * uvRect.width); height = Mathf.RoundToInt(t.height * uvRect.height); }
	}
}
