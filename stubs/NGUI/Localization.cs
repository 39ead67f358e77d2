// Stand-in for NGUI's Localization: the known languages, the chosen one, and the callback types.
public static class Localization
{
	public delegate byte[] LoadFunction(string path);
	public delegate void OnLocalizeNotification();
	public static string[] knownLanguages = new string[0];
	public static string language;
}
