// Stand-in for NGUI's UISavedOption: saves the current popup choice, toggle state or bar value under its key in the player prefs.
using UnityEngine;

public class UISavedOption : MonoBehaviour
{
	public string keyName;

	string key { get { return string.IsNullOrEmpty(keyName) ? "NGUI State: " + name : keyName; } }

	public void SaveSelection() { if (UIPopupList.current != null) PlayerPrefs.SetString(key, UIPopupList.current.value); }
	public void SaveState() { if (UIToggle.current != null) PlayerPrefs.SetInt(key, UIToggle.current.value ? 1 : 0); }
	public void SaveProgress() { if (UIProgressBar.current != null) PlayerPrefs.SetString(key, UIProgressBar.current.value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
}
