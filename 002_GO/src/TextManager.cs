/*
 * Resolves text keys to localized strings through DataManager. When no entry exists it falls back
 * to the key itself, and it can fill format placeholders from one to seven string arguments.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextManager
{
    private static List<string> KeyList = new List<string>();
    private static bool isfist = true;

    /// <summary>
    /// A null key or a key with no TextData comes back unchanged, so a missing entry shows its own
    /// key instead of failing.
    /// </summary>
    public static string GetText(string key)
    {
        if (key != null)
        {
            TextData textData = DataManager.GetTextData(key);
            if (textData != null)
            {
                key = textData.text;
            }
        }
        return key;
    }

    /// <summary>
    /// Only one to seven arguments are passed to string.Format; with none or more than seven the
    /// text is returned unformatted with its placeholders left literal. If the text refers to a
    /// higher index than the arguments given, string.Format throws a FormatException.
    /// </summary>
    public static string GetText(string key, params string[] paramList)
    {
        if (paramList.Length == 1)
        {
            return string.Format(GetText(key), paramList[0]);
        }
        else if (paramList.Length == 2)
        {
            return string.Format(GetText(key), paramList[0], paramList[1]);
        }
        else if (paramList.Length == 3)
        {
            return string.Format(GetText(key), paramList[0], paramList[1], paramList[2]);
        }
        else if (paramList.Length == 4)
        {
            return string.Format(GetText(key), paramList[0], paramList[1], paramList[2], paramList[3]);
        }
        else if (paramList.Length == 5)
        {
            return string.Format(GetText(key), paramList[0], paramList[1], paramList[2], paramList[3], paramList[4]);
        }
        else if (paramList.Length == 6)
        {
            return string.Format(GetText(key), paramList[0], paramList[1], paramList[2], paramList[3], paramList[4], paramList[5]);
        }
        else if (paramList.Length == 7)
        {
            return string.Format(GetText(key), paramList[0], paramList[1], paramList[2], paramList[3], paramList[4], paramList[5], paramList[6]);
        }
        else
        {
            return GetText(key);
        }
    }

    /// <summary>
    /// Returns false for a null key and otherwise reports whether DataManager holds an entry for
    /// it.
    /// </summary>
    public static bool HasKey(string key)
    {
        if (key != null)
        {
            TextData keyData = DataManager.GetTextData(key);
            return keyData != null;
        }
        return false;
    }
}
