// Stand-in for NGUI's UIFont: a font asset; marking it changed marks the labels that use it.
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public UIFont replacement;

	public void ClearCharacterInfo() { }

	public void MarkAsChanged()
	{
		foreach (UILabel l in FindObjectsOfType<UILabel>()) if (l.bitmapFont == this || (l.bitmapFont != null && l.bitmapFont.replacement == this)) l.MarkAsChanged();
	}
}
