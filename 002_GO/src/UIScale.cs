/*
 * Pulses an object's scale in bursts. StartScale runs a grow tween from scaleFrom to scaleTo times
 * the saved scale over scaleSpeed seconds, then a shrink tween back over half that time. After
 * scaleTimes such pulses, and with loop set, Update waits scaleInterval seconds and starts the
 * next burst. For example, scaleTimes 2 and scaleInterval 3 give two pulses, a 3-second pause,
 * then two more. StopScale removes the tween and restores the saved scale.
 */
using UnityEngine;

public class UIScale : MonoBehaviour {
	public bool autoStart;

    // Scale
	public float scaleSpeed = 1f;
    public int scaleTimes = 2;
	public int scaleTimeCounter = 0;
    public int scaleInterval = 3;
	public float scaleIntervalTimer = 0f;
	public bool startScale = false;
	public bool startScaleWait = false;
    public float scaleFrom = 1f;
    public float scaleTo = 1.1f;
	public bool loop = true;

    // Origin
	public Vector3 originScale = Vector3.one;

	public void Start()
	{
		if (LuaInject.HasPatch("UIScale", "Start"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "Start", this);
			return ;
		}
        // Save Origin
        originScale = transform.localScale;

		if(autoStart)
		{
			StartScale();
		}
	}

	public void Update()
	{
		if (LuaInject.HasPatch("UIScale", "Update"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "Update", this);
			return ;
		}
		if(startScaleWait)
		{
			// The pause runs on scaled time, unlike the tweens' own timing.
			scaleIntervalTimer += Time.deltaTime;
			if(scaleIntervalTimer >= scaleInterval)
			{
				scaleIntervalTimer = 0f;
				startScaleWait = false;
				DoStartScale();
			}
		}
	}

	public void StartScale()
	{
		if (LuaInject.HasPatch("UIScale", "StartScale"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "StartScale", this);
			return ;
		}
		startScale = true;
		// The counter starts at 1 because this call starts the first pulse itself.
		scaleTimeCounter = 1;
		DoStartScale();
	}

	public void StopScale()
	{
		if (LuaInject.HasPatch("UIScale", "StopScale"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "StopScale", this);
			return ;
		}
		startScale = false;
		var tweenScale = GetComponent<TweenScale>();
		GameObject.Destroy(tweenScale);
		transform.localScale = originScale;
	}

	public void DoStartScale()
	{
		if (LuaInject.HasPatch("UIScale", "DoStartScale"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "DoStartScale", this);
			return ;
		}
		if(startScale)
		{
			var tweenScale = TweenScale.Begin(gameObject, scaleSpeed, originScale*scaleTo);
			tweenScale.from = originScale*scaleFrom;
			tweenScale.method = UITweener.Method.EaseIn;
			// The callback is added as one-shot, so reusing the same TweenScale does not stack
			// finish handlers.
			EventDelegate.Add(tweenScale.onFinished, ScaleOutAnimFinish, true);
		}
	}
	
	public void ScaleOutAnimFinish()
	{
		if (LuaInject.HasPatch("UIScale", "ScaleOutAnimFinish"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "ScaleOutAnimFinish", this);
			return ;
		}
		var tweenScale = TweenScale.Begin(gameObject, scaleSpeed*0.5f, originScale*scaleFrom);
		tweenScale.method = UITweener.Method.EaseIn;
		EventDelegate.Add(tweenScale.onFinished, ScaleAnimFinish, true);
	}

	public void ScaleAnimFinish()
	{
		if (LuaInject.HasPatch("UIScale", "ScaleAnimFinish"))
		{
			object result0 = LuaInject.CallPatch("UIScale", "ScaleAnimFinish", this);
			return ;
		}
		if(startScale)
		{
			if(scaleTimeCounter < scaleTimes)
			{
				scaleTimeCounter += 1;
				DoStartScale();
			}
			else
			{
				// Reset to 1 because the first pulse of the next burst is started from Update,
				// without going through StartScale.
				scaleTimeCounter = 1;
				if(loop)
				{
					startScaleWait = true;
				}
				scaleIntervalTimer = 0f;
			}
		}
	}
}
