// Stand-in for NGUI's UILocalize: a localization key; a value given to it goes to the label or sprite on its object.
using UnityEngine;

public class UILocalize : MonoBehaviour
{
	public string key;

	public string value
	{
		set
		{
			UIWidget w = GetComponent<UIWidget>();
			if (w is UILabel lbl) lbl.text = value;
			else if (w is UISprite sp) sp.spriteName = value;
		}
	}
}
