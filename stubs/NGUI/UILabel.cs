// Stand-in for NGUI's UILabel: keeps its text and style; resizes itself from a simple text measure.
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }
	public delegate string ModifierFunc(string s);

	string mText = "";
	int mFontSize = 16;
	Overflow mOverflow = Overflow.ShrinkContent;
	public Effect effectStyle = Effect.None;
	public Color effectColor = Color.black;
	public Color gradientTop = Color.white, gradientBottom = new Color(0.7f, 0.7f, 0.7f);
	public int spacingX, spacingY;
	public UIFont bitmapFont;

	public string text { get { return mText; } set { mText = value ?? ""; MarkAsChanged(); ProcessText(); } }
	public int fontSize { get { return mFontSize; } set { mFontSize = value; ProcessText(); } }
	public Overflow overflowMethod { get { return mOverflow; } set { mOverflow = value; ProcessText(); } }

	// Size of the text without its colour codes: each wide character takes fontSize, each narrow one half of it.
	Vector2 printedSize
	{
		get
		{
			string[] lines = NGUIText.StripSymbols(mText).Split('\n');
			float w = 0f;
			foreach (string l in lines) w = Mathf.Max(w, LineWidth(l));
			int n = lines.Length;
			if (mOverflow == Overflow.ResizeHeight || mOverflow == Overflow.ShrinkContent || mOverflow == Overflow.ClampContent)
			{
				n = 0;
				// Each line wraps by whole widget widths, with no word breaks, and the font is
				// never shrunk; NGUI wraps at words and, under ShrinkContent, lowers the printed
				// font size until the text fits.
				foreach (string l in lines) n += Mathf.Max(1, Mathf.CeilToInt(LineWidth(l) / Mathf.Max(1, mWidth)));
				w = Mathf.Min(w, mWidth);
			}
			return new Vector2(w, n * (mFontSize + spacingY) - spacingY);
		}
	}

	float LineWidth(string l)
	{
		float w = 0f;
		foreach (char c in l) w += (c < 0x2E80 ? mFontSize * 0.5f : mFontSize) + spacingX;
		return l.Length > 0 ? w - spacingX : 0f;
	}

	void ProcessText()
	{
		Vector2 s = printedSize;
		if (mOverflow == Overflow.ResizeFreely) { mWidth = Mathf.Max(2, Mathf.CeilToInt(s.x)); mHeight = Mathf.Max(2, Mathf.CeilToInt(s.y)); }
		else if (mOverflow == Overflow.ResizeHeight) mHeight = Mathf.Max(2, Mathf.CeilToInt(s.y));
	}

	public override void MakePixelPerfect() { Vector2 s = printedSize; mWidth = Mathf.Max(2, Mathf.CeilToInt(s.x)); mHeight = Mathf.Max(2, Mathf.CeilToInt(s.y)); }
}
