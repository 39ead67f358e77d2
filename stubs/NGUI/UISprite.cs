// Stand-in for NGUI's UISprite: keeps its atlas and sprite name; sizes itself from the atlas's sprite data.
using UnityEngine;

public class UISprite : UIBasicSprite
{
	UIAtlas mAtlas;
	string mSpriteName;
	public string atlasName;

	public UIAtlas atlas { get { return mAtlas; } set { mAtlas = value; MarkAsChanged(); } }
	public string spriteName { get { return mSpriteName; } set { mSpriteName = value; MarkAsChanged(); } }
	public override Material material { get { return mAtlas != null ? mAtlas.spriteMaterial : mMat; } set { mMat = value; } }

	public UISpriteData GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }

	public override void MakePixelPerfect()
	{
		UISpriteData sp = GetAtlasSprite();
		if (sp != null && type != Type.Sliced && type != Type.Tiled) { width = sp.width + sp.paddingLeft + sp.paddingRight; height = sp.height + sp.paddingTop + sp.paddingBottom; }
	}
}
