/*
 * Caches per-key help-tip "shown" flags from PlayerProfile in a static dictionary. Init preloads
 * eight keys. SaveShowState updates both the cache and the profile. LoadShowState reads the cache
 * and falls back to the profile without caching the result.
 */
using System;
using System.Collections.Generic;

public class OnceHelpTipRecorder
{
    public static Dictionary<OnceHelpTipKey, bool> dict = new Dictionary<OnceHelpTipKey, bool>();

    public static void Init()
    {
        LoadSavedValue(OnceHelpTipKey.armyTrain);
        LoadSavedValue(OnceHelpTipKey.family);
        LoadSavedValue(OnceHelpTipKey.heroTrain);
        LoadSavedValue(OnceHelpTipKey.invade);
        LoadSavedValue(OnceHelpTipKey.tournament);
        LoadSavedValue(OnceHelpTipKey.vassal);
        LoadSavedValue(OnceHelpTipKey.robber);
        LoadSavedValue(OnceHelpTipKey.attackCity);
    }

    static void LoadSavedValue(OnceHelpTipKey key)
    {
        // The enum member name becomes the profile key, so renaming a member orphans its stored
        // flag.
        string keyString = Convert.ToString(key);
        if (dict.ContainsKey(key))
        {
            // Calling Init again overwrites cached values with whatever the profile holds.
            dict[key] = PlayerProfile.LoadOnceHelpTipState(keyString);
        }
        else
        {
            dict.Add(key, PlayerProfile.LoadOnceHelpTipState(keyString));
        }
    }

    public static void SaveShowState(OnceHelpTipKey key, bool showed)
    {
        string keyString = Convert.ToString(key);
        if (dict.ContainsKey(key))
        {
            dict[key] = showed;
        }
        else
        {
            dict.Add(key, showed);
        }
        PlayerProfile.SaveOnceHelpTipState(keyString, showed);
    }

    public static bool LoadShowState(OnceHelpTipKey key)
    {
        string keyString = Convert.ToString(key);
        if (dict.ContainsKey(key))
        {
            return dict[key];
        }
        // This fallback is not added to dict, so each call for an uncached key reads the profile
        // again.
        return PlayerProfile.LoadOnceHelpTipState(keyString);
    }
}
