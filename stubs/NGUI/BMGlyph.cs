// Stand-in for NGUI's BMGlyph: one glyph of a bitmap font, its rectangle in the texture and its offsets.
using UnityEngine;

public class BMGlyph
{
	public int index, x, y, width, height, offsetX, offsetY, advance;

	// Clips the glyph's rectangle to the given area of the texture, keeping where its pixels land.
	public void Trim(int xMin, int yMin, int xMax, int yMax)
	{
		int x1 = x + width, y1 = y + height;
		if (x < xMin) { offsetX += xMin - x; x = xMin; }
		if (y < yMin) { offsetY += yMin - y; y = yMin; }
		width = Mathf.Max(0, Mathf.Min(x1, xMax) - x);
		height = Mathf.Max(0, Mathf.Min(y1, yMax) - y);
	}
}
