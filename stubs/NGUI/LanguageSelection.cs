// Stand-in for NGUI's LanguageSelection: fills the popup list on its object with the known languages and picks the current one.
using UnityEngine;

public class LanguageSelection : MonoBehaviour
{
	public void Refresh()
	{
		UIPopupList list = GetComponent<UIPopupList>();
		if (list == null) return;
		list.items.Clear();
		list.items.AddRange(Localization.knownLanguages);
		list.value = Localization.language;
	}
}
