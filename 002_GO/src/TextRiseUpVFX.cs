/*
 * Shows rising text on a fixed set of TextRiseUpSubVFX slots. PlayTextAnimation takes the first
 * idle slot. When every slot is busy, it restarts the slot after lastPlayedIndex, cycling round
 * the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextRiseUpVFX : MonoBehaviour
{
	public static readonly Color PositiveColor = Constant.ColorByteToFloat(93, 131, 62, 255);

	public static readonly Color NegativeColor = Color.red;

	// 文字个数
	public List<TextRiseUpSubVFX> textRiseUpSubVFXList = new List<TextRiseUpSubVFX>();

	public int lastPlayedIndex = 0;

	public bool hasInit = false;

	// Use this for initialization
	public void Start ()
	{
		Init();
	}

	public void Init()
	{
		hasInit = true;
		for (int i = 0; i < textRiseUpSubVFXList.Count; i++)
		{
			if (textRiseUpSubVFXList[i] == null)
			{
				Debug.LogWarning("TextRiseUpVFX : some elements is NULL in textRiseUpSubVFXList");
				continue;
			}
			textRiseUpSubVFXList[i].Init();
		}
	}

	public void PlayTextAnimation(string text, Color color)
	{
		// Init also runs from Start; calling it here lets text play before Start has run.
		if (!hasInit)
		{
			Init();
		}
		bool hasFindAvaliableSubUI = false;
		for (int i = 0; i < textRiseUpSubVFXList.Count; i++)
		{
			if (textRiseUpSubVFXList[i] != null && !textRiseUpSubVFXList[i].IsPlay)
			{
				textRiseUpSubVFXList[i].SetText(text);
				textRiseUpSubVFXList[i].SetTextColor(color);
				textRiseUpSubVFXList[i].PlayAnimation();
				hasFindAvaliableSubUI = true;
				lastPlayedIndex = i;
				break;
			}
		}

		if (!hasFindAvaliableSubUI)
		{
			// With three slots all playing and lastPlayedIndex 2, the target wraps to 0, and that
			// slot's text is cut short and restarted.
			int currentTarget = lastPlayedIndex + 1;
			if (currentTarget >= textRiseUpSubVFXList.Count)
				currentTarget = 0;
			// A null slot drops the request and leaves lastPlayedIndex unchanged.
			if (textRiseUpSubVFXList[currentTarget] == null)
				return;
			textRiseUpSubVFXList[currentTarget].SetText(text);			
			textRiseUpSubVFXList[currentTarget].SetTextColor(color);			
			textRiseUpSubVFXList[currentTarget].PlayAnimation();
			lastPlayedIndex = currentTarget;
		}
	}
}
