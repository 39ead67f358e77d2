/*
 * The player's settings and markers kept on the device between sessions, each under its own
 * PlayerPrefs key; a value never saved reads back as the game's default for it.
 */
using System;
using UnityEngine;

public class PlayerProfile
{
    /// <summary>
    /// A boolean is stored as an int. Any nonzero stored int reads as true, and the default applies
    /// only when the key was never set.
    /// </summary>
    static bool LoadBool(string key, bool defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes 1 for true and 0 for false, matching what LoadBool reads.
    /// </summary>
    static void SaveBool(string key, bool value)
    {
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }

    /// <summary>
    /// Reads 0 when no id has been saved.
    /// </summary>
    public static int LoadAndroidNotificationID()
    {
        return PlayerPrefs.GetInt("AndroidNotificationID", 0);
    }

    public static void SaveAndroidNotificationID(int id)
    {
        PlayerPrefs.SetInt("AndroidNotificationID", id);
    }

    /// <summary>
    /// Reads an empty string when no version has been saved. The getter and setter spell the method
    /// names differently but share the key AssetVersion.
    /// </summary>
    public static string LoadAssetversionValue()
    {
        return PlayerPrefs.GetString("AssetVersion", string.Empty);
    }

    public static void SaveAssetVersionValue(string version)
    {
        PlayerPrefs.SetString("AssetVersion", version);
    }

    // DateTime.MinValue when no date was saved.
    public static DateTime LoadEnterGameDate()
    {
        long ticks;
        // Text that does not parse as a long also gives MinValue. The ticks come back as a
        // DateTime whose Kind is Unspecified.
        return long.TryParse(PlayerPrefs.GetString("EnterGameDate", string.Empty), out ticks) ? new DateTime(ticks) : DateTime.MinValue;
    }

    public static void SaveEnterGameDate(DateTime date)
    {
        // Only the tick count is kept, so the original DateTime.Kind is lost on reload.
        PlayerPrefs.SetString("EnterGameDate", date.Ticks.ToString());
    }

    /// <summary>
    /// Stored as a plain int under ArmyAdjustFactor.
    /// </summary>
    public static void SaveArmyAdjustFactor(int factor)
    {
        PlayerPrefs.SetInt("ArmyAdjustFactor", factor);
    }

    /// <summary>
    /// Stored through SaveBool under the key GraphicQuality.
    /// </summary>
    public static void SaveGraphicQuality(bool value) { SaveBool("GraphicQuality", value); }
    public static bool LoadGraphicPM() { return LoadBool("GraphicPM", false); }
    public static void SaveGraphicPM(bool value) { SaveBool("GraphicPM", value); }
    public static bool LoadGraphicSunShine() { return LoadBool("GraphicSunShine", false); }
    public static void SaveGraphicSunShine(bool value) { SaveBool("GraphicSunShine", value); }
    /// <summary>
    /// Both mute flags read as false, meaning not muted, until they are saved.
    /// </summary>
    public static bool LoadMusicMute() { return LoadBool("MusicMute", false); }
    public static bool LoadSoundMute() { return LoadBool("SoundMute", false); }
    /// <summary>
    /// Each tip gets its own key made of a prefix and the given name, so family is stored as
    /// OnceHelpTip_family. An unsaved tip reads as not shown.
    /// </summary>
    public static bool LoadOnceHelpTipState(string key) { return LoadBool("OnceHelpTip_" + key, false); }
    public static void SaveOnceHelpTipState(string key, bool showed) { SaveBool("OnceHelpTip_" + key, showed); }
    /// <summary>
    /// This flag, ShowRealmGovernorPrompt and ShowStateMapFinger default to true, unlike the other
    /// flags here.
    /// </summary>
    public static bool LoadShowBattleLogDefault() { return LoadBool("ShowBattleLog", true); }
    public static void SaveShowBattleLogDefault(bool value) { SaveBool("ShowBattleLog", value); }
    public static bool LoadShowTroopDetailDefault() { return LoadBool("ShowTroopDetail", false); }
    public static void SaveShowTroopDetailDefault(bool value) { SaveBool("ShowTroopDetail", value); }
    public static bool LoadShowRealmGovernorPrompt() { return LoadBool("ShowRealmGovernorPrompt", true); }
    public static void SaveShowRealmGovernorPrompt(bool value) { SaveBool("ShowRealmGovernorPrompt", value); }
    public static bool LoadShowStateMapFinger() { return LoadBool("ShowStateMapFinger", true); }
    public static void SaveShowStateMapFinger(bool value) { SaveBool("ShowStateMapFinger", value); }
}
