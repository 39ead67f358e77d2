// Stand-in for NGUI's UIKeyBinding: binds a key (with a modifier) to its object, and names and parses key bindings.
using System.Collections.Generic;
using UnityEngine;

public class UIKeyBinding : MonoBehaviour
{
	public enum Action { PressAndClick, Select, All }
	public enum Modifier { Any, Shift, Control, Alt, None }
	static List<UIKeyBinding> mList = new List<UIKeyBinding>();
	public KeyCode keyCode = KeyCode.None;
	public Modifier modifier = Modifier.Any;
	/// <summary>
	/// Pressing the bound key does nothing here because the stub has no Update, whereas NGUI's
	/// UIKeyBinding presses, clicks or selects its object when the key and modifier are pressed.
	/// </summary>
	public Action action = Action.PressAndClick;

	public string captionText { get { return GetString(keyCode, modifier); } }

	void OnEnable() { mList.Add(this); }
	void OnDisable() { mList.Remove(this); }

	public static bool IsBound(KeyCode key)
	{
		foreach (UIKeyBinding kb in mList) if (kb != null && kb.keyCode == key) return true;
		return false;
	}

	public static bool IsModifierActive(Modifier modifier)
	{
		if (modifier == Modifier.Any) return true;
		Modifier active = GetActiveModifier();
		return modifier == Modifier.None ? active == Modifier.None : active == modifier;
	}

	public static Modifier GetActiveModifier()
	{
		if (Held("LeftAlt") || Held("RightAlt")) return Modifier.Alt;
		if (Held("LeftShift") || Held("RightShift")) return Modifier.Shift;
		if (Held("LeftControl") || Held("RightControl")) return Modifier.Control;
		return Modifier.None;
	}

	static bool Held(string key) { return System.Enum.TryParse(key, out KeyCode k) && Input.GetKey(k); }

	public override string ToString() { return GetString(keyCode, modifier); }

	// "Shift+A" for a key with a modifier, "A" without one.
	public static string GetString(KeyCode keyCode, Modifier modifier)
	{
		return modifier != Modifier.None && modifier != Modifier.Any ? modifier + "+" + keyCode : keyCode.ToString();
	}

	public static bool GetKeyCode(string text, out KeyCode key, out Modifier modifier)
	{
		key = KeyCode.None;
		modifier = Modifier.None;
		if (string.IsNullOrEmpty(text)) return false;
		int plus = text.IndexOf('+');
		if (plus >= 0 && !System.Enum.TryParse(text.Substring(0, plus), out modifier)) return false;
		return System.Enum.TryParse(text.Substring(plus + 1), out key);
	}
}
