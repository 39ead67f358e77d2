// Stand-in for NGUI's UISpriteData: one sprite of an atlas: its name, size and padding.
public class UISpriteData
{
	public string name = "Sprite";
	public int width, height;
	public int paddingLeft, paddingRight, paddingTop, paddingBottom;
}
