/*
 * A label that shows the emoji in its text (characters beyond the basic plane) as sprites handed out
 * by UIEmojiManager: OnFill lays the text out line by line and puts a sprite of the font size over
 * each emoji, at the label's depth plus EmojiDepth, with the sprite that EmojiLevel picks for it.
 * The sprites of the previous fill go back to the manager.
 */
using System.Collections.Generic;
using UnityEngine;

public class UILabelWithEmoji : UILabel
{
	public bool supportEmoji = true;
	public int EmojiLevel = 0;
	public int EmojiDepth = 1;
	List<UISprite> mEmojis = new List<UISprite>();

	public void OnFill(List<Vector3> verts, List<Vector2> uvs, List<Color> cols)
	{
		foreach (UISprite old in mEmojis) UIEmojiManager.RecycleSprite(old);
		mEmojis.Clear();
		if (!supportEmoji) return;
		string s = NGUIText.StripSymbols(text);
		Vector4 d = drawingDimensions;
		float x = d.x, y = d.w;
		for (int i = 0; i < s.Length; i++)
		{
			if (s[i] == '\n') { x = d.x; y -= fontSize + spacingY; continue; }
			if (!char.IsSurrogatePair(s, i)) { x += (s[i] < 0x2E80 ? fontSize * 0.5f : fontSize) + spacingX; continue; }
			string spriteName;
			UIAtlas atlas;
			UIEmojiManager.TranslateEmojiCode(char.ConvertToUtf32(s, i++), EmojiLevel, out spriteName, out atlas);
			UISprite sp = UIEmojiManager.RequestSprite();
			if (sp == null) return;
			sp.transform.SetParent(transform, false);
			sp.transform.localPosition = new Vector3(x + fontSize * 0.5f, y - fontSize * 0.5f);
			sp.atlas = atlas;
			sp.spriteName = spriteName;
			sp.depth = depth + EmojiDepth;
			sp.width = sp.height = fontSize;
			sp.gameObject.SetActive(true);
			mEmojis.Add(sp);
			x += fontSize + spacingX;
		}
	}
}
