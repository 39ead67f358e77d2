/*
 * Drives one pooled floating label that rises 200 units over 0.8 × speedFactor seconds and fades
 * out after a 0.5 second delay, then hides itself and clears IsPlay. Init must run first to
 * capture the rest position and the label.
 */
using UnityEngine;

public class TextRiseUpSubVFX : MonoBehaviour
{
	public UILabel label;

	public bool isPlay = false;

	public Vector3 initialPos;

	public float speedFactor = 1.0f;

	public float SpeedFactor
	{
		set
		{
			speedFactor = value;
		}
		get
		{
			return speedFactor;
		}
	}

	public bool IsPlay
	{
		set
		{
			isPlay = value;
		}
		get
		{
			return isPlay;
		}
	}

	public void Init()
	{
		initialPos = this.transform.localPosition;
		this.gameObject.SetActive(false);
		label = GetComponent<UILabel>();
	}

	public void PlayAnimation()
	{
		SoundSystem.Instance.PlayUISFX("sfx_levelup");
		IsPlay = true;
		gameObject.SetActive(true);

		Vector3 targetPos = initialPos;
		targetPos.y += 200;

		TweenPosition tweenPos = TweenPosition.Begin(gameObject, 0.8f * speedFactor, targetPos);
		tweenPos.from = initialPos;
		tweenPos.method = UITweener.Method.EaseOut;

		// Restores full alpha before the fade starts, since the previous play left it at zero.
		NGUIToolsAddon.SetAlphaRecursively(gameObject, 1f);
		TweenAlpha tweenAlpha = TweenAlpha.Begin(gameObject, 0.45f * speedFactor, 0f, 0);
		tweenAlpha.from = 1f;
		tweenAlpha.delay = 0.5f;
		tweenAlpha.method = UITweener.Method.EaseOut;
		
		// Registered as one-shot, so repeated plays don't stack FinishHandler calls.
		EventDelegate.Add(tweenAlpha.onFinished, FinishHandler, true);
	}

	public void SetText(string text)
	{
		label.text = text;
	}
	
	public void SetTextColor(Color color)
	{
		label.color = color;
	}

	public void FinishHandler()
	{
		this.gameObject.SetActive(false);
		IsPlay = false;
	}
}
