/*
 * Static entry points that forward text lookups and key checks unchanged to TextManager.
 */
using UnityEngine;

/// <summary>
/// 本地化接口类
/// </summary>
public class LocalizationTool
{
    public static string GetText(string key)
    {
        return TextManager.GetText(key);
    }

    public static bool HasKey(string key)
    {
        return TextManager.HasKey(key);
    }
}
