// Stand-in for NGUI's UIAtlas: the sprite list of an atlas and its material, or those of the atlas it refers to.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	List<UISpriteData> mSprites = new List<UISpriteData>();
	Material mMat;
	// A reference atlas: when set, this atlas hands out the replacement's sprites and material.
	public UIAtlas replacement;

	public List<UISpriteData> spriteList { get { return replacement != null ? replacement.spriteList : mSprites; } set { if (replacement != null) replacement.spriteList = value; else mSprites = value; } }
	public Material spriteMaterial { get { return replacement != null ? replacement.spriteMaterial : mMat; } set { if (replacement != null) replacement.spriteMaterial = value; else mMat = value; } }

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData s in spriteList) if (s.name == name) return s;
		return null;
	}
}
