/*
 * Flashes every widget under its object: their alpha runs from InitialAlpha to maxAlpha and back
 * once every flashInterval seconds, eased by easeType, through tweenValue. A Loop flash goes on;
 * a Times flash stops after flashTimes flashes, puts the alpha back to InitialAlpha, hides or
 * destroys the object as endAction says and calls endCallBack.
 */
using UnityEngine;

public class UIWidgetFlash : MonoBehaviour
{
	public delegate void EndCallBack();
	public enum FlashType { Loop, Times }
	public enum EndAction { None, Hide, Destroy }

	public EndCallBack endCallBack;
	public FlashType flashType = FlashType.Loop;
	public UITweener.Method easeType = UITweener.Method.Linear;
	public bool flashEnabled = true;
	public float flashInterval = 1f;
	public int flashTimes = 3;
	public float InitialAlpha = 0f;
	public float maxAlpha = 1f;
	public bool useRealTime = false;
	public EndAction endAction = EndAction.None;
	public TweenValue tweenValue;
	public bool flashDisabled;
	public float flashTimer;
	public int flashTimesCounter;
	public float currentAlpha;

	public void Start()
	{
		if (flashEnabled) StartTweenWidgetFlash();
		else Initialize();
	}

	public void Initialize()
	{
		flashTimer = 0f;
		flashTimesCounter = 0;
		flashDisabled = false;
		currentAlpha = InitialAlpha;
		SetAlphaRecursively(gameObject, currentAlpha);
	}

	public void StartTweenWidgetFlash()
	{
		Initialize();
		flashEnabled = true;
		if (tweenValue == null) tweenValue = gameObject.AddComponent<TweenValue>();
		tweenValue.from = InitialAlpha;
		tweenValue.to = maxAlpha;
		tweenValue.duration = flashInterval * 0.5f;
		tweenValue.method = easeType;
		tweenValue.style = UITweener.Style.PingPong;
		tweenValue.ignoreTimeScale = useRealTime;
		EventDelegate.Set(tweenValue.onUpdate, UIWidgetFlashTweenUpdate);
		tweenValue.PlayForward();
		tweenValue.ResetToBeginning();
	}

	public void SetAlphaRecursively(GameObject go, float alpha)
	{
		foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) w.alpha = alpha;
	}

	public void UIWidgetFlashTweenUpdate()
	{
		currentAlpha = tweenValue.value;
		SetAlphaRecursively(gameObject, currentAlpha);
	}

	public void Update()
	{
		if (!flashEnabled || flashDisabled || flashType != FlashType.Times) return;
		flashTimer += useRealTime ? RealTime.deltaTime : Time.deltaTime;
		if (flashTimer < flashInterval) return;
		flashTimer -= flashInterval;
		if (++flashTimesCounter < flashTimes) return;
		flashDisabled = true;
		tweenValue.enabled = false;
		currentAlpha = InitialAlpha;
		SetAlphaRecursively(gameObject, currentAlpha);
		if (endAction == EndAction.Hide) gameObject.SetActive(false);
		else if (endAction == EndAction.Destroy) Destroy(gameObject);
		if (endCallBack != null) endCallBack();
	}
}
