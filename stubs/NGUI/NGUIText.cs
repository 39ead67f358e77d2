// Stand-in for NGUI's NGUIText: the text helper that strips colour and style codes.
using System.Text.RegularExpressions;

public static class NGUIText
{
	static readonly Regex sSymbols = new Regex(@"\[(?:[0-9a-fA-F]{6}(?:[0-9a-fA-F]{2})?|-|/?[bisu]|/?sub|/?sup|/?url(?:=[^\]]*)?|c|/c)\]");

	public static string StripSymbols(string text) { return text == null ? null : sSymbols.Replace(text, ""); }
}
