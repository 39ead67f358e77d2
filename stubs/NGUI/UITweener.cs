// Stand-in for NGUI's UITweener: the base of the tweens; advances its factor each frame on the engine's time,
// samples it through the easing method, and when done fires onFinished and the receiver's callWhenFinished.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut, EaseInBack, EaseOutBack, EaseInOutBack, EaseOutSuperBack }
	public enum Style { Once, Loop, PingPong }
	public static UITweener current;

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public bool ignoreTimeScale = true;
	public float delay, duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	public GameObject eventReceiver;
	public string callWhenFinished;
	bool mStarted;
	float mStartTime, mDuration, mAmountPerDelta = 1000f, mFactor;

	float amountPerDelta
	{
		get
		{
			if (mDuration != duration) { mDuration = duration; mAmountPerDelta = Mathf.Abs(duration > 0f ? 1f / duration : 1000f) * Mathf.Sign(mAmountPerDelta); }
			return mAmountPerDelta;
		}
	}

	protected virtual void Start() { Update(); }

	protected void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime, time = ignoreTimeScale ? Time.unscaledTime : Time.time;
		if (!mStarted) { mStarted = true; mStartTime = time + delay; delta = 0f; }
		if (time < mStartTime) return;
		// With zero duration nothing forces the end: after Begin with no delay, the first step has
		// no elapsed time, so a forward tween finishes and samples at factor 0; NGUI adds a whole
		// 1 for zero duration and finishes at the end.
		mFactor += amountPerDelta * delta;
		if (style == Style.Loop) { if (mFactor > 1f) mFactor -= Mathf.Floor(mFactor); }
		else if (style == Style.PingPong)
		{
			if (mFactor > 1f) { mFactor = 1f - (mFactor - Mathf.Floor(mFactor)); mAmountPerDelta = -mAmountPerDelta; }
			else if (mFactor < 0f) { mFactor = -mFactor; mFactor -= Mathf.Floor(mFactor); mAmountPerDelta = -mAmountPerDelta; }
		}
		if (style == Style.Once && (duration == 0f || mFactor > 1f || mFactor < 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			if (current == this) return;
			UITweener before = current;
			current = this;
			var finished = new List<EventDelegate>(onFinished); // once a finish: what a callback adds waits for the next one
			EventDelegate.Execute(new List<EventDelegate>(finished));
			onFinished.RemoveAll(d => d != null && d.oneShot && finished.Exists(f => ReferenceEquals(f, d)));
			if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished)) eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
			current = before;
		}
		else Sample(mFactor, false);
	}

	public void SetOnFinished(EventDelegate.Callback del) { EventDelegate.Set(onFinished, del); }
	public void AddOnFinished(EventDelegate.Callback del) { EventDelegate.Add(onFinished, del); }

	public void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		const float pi2 = Mathf.PI * 2f;
		// BounceIn and BounceOut are the reverse of NGUI's, which gives BounceIn as the bounce
		// curve itself and BounceOut as its mirror; no animation curve is applied to the result
		// either, unlike NGUI.
		if (method == Method.EaseIn) val = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - val));
		else if (method == Method.EaseOut) val = Mathf.Sin(0.5f * Mathf.PI * val);
		else if (method == Method.EaseInOut) val = val - Mathf.Sin(val * pi2) / pi2;
		else if (method == Method.BounceIn) val = 1f - Bounce(1f - val);
		else if (method == Method.BounceOut) val = Bounce(val);
		else if (method == Method.EaseInBack) val = Back(val, 1.70158f);
		else if (method == Method.EaseOutBack) val = 1f - Back(1f - val, 1.70158f);
		else if (method == Method.EaseInOutBack) val = val < 0.5f ? Back(val * 2f, 2.5949f) * 0.5f : 1f - Back(2f - val * 2f, 2.5949f) * 0.5f;
		else if (method == Method.EaseOutSuperBack) val = 1f - Back(1f - val, 4f);
		OnUpdate(val, isFinished);
	}

	// Eases in with an overshoot below zero; the larger s, the deeper.
	static float Back(float t, float s) { return t * t * ((s + 1f) * t - s); }

	static float Bounce(float val)
	{
		if (val < 0.363636f) return 7.5685f * val * val;
		if (val < 0.727272f) { val -= 0.545454f; return 7.5625f * val * val + 0.75f; }
		if (val < 0.909090f) { val -= 0.818181f; return 7.5625f * val * val + 0.9375f; }
		val -= 0.9545454f;
		return 7.5625f * val * val + 0.984375f;
	}

	public void Play(bool forward)
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta) * (forward ? 1f : -1f);
		enabled = true;
		Update();
	}

	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = amountPerDelta < 0f ? 1f : 0f;
		Sample(mFactor, false);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);

	public static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();
		comp.mStarted = false;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
		comp.style = Style.Once;
		comp.eventReceiver = null;
		comp.callWhenFinished = null;
		comp.onFinished.Clear();
		comp.enabled = true;
		return comp;
	}

	public virtual void SetStartToCurrentValue() { }
	public virtual void SetEndToCurrentValue() { }
}
