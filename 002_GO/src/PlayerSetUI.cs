/*
 * Holds the settings references: music, sound and battle state components, and buttons for music,
 * sound, battle state and battle progress.
 */
using UnityEngine;

public class PlayerSetUI : MakeLuaPanel
{
    public UIButtonStateEx music_ButtonState;

    public UIButtonStateEx sound_ButtonState;

    public UIButtonStateEx battle_ButtonState;

    public UIButton musicButton;

    public UIButton soundButton;

    public UIButton battle_State_Button;

    public UIButton battle_Progress_Button;
}
