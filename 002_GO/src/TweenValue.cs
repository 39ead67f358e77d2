/*
 * Animates a plain number from from to to and calls the onUpdate listeners after each step, so
 * other code can drive anything from that number.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tween a float value.
/// </summary>
public class TweenValue : UITweener
{
	public float currentValue = 0.0f;
	[Range(0f, 1f)] public float from = 1f;
	[Range(0f, 1f)] public float to = 1f;

	[HideInInspector]
	public List<EventDelegate> onUpdate = new List<EventDelegate>();
	
	/// <summary>
	/// Tween's current value.
	/// </summary>
	public float value
	{
		get
		{
			return currentValue;
		}
		set
		{
			currentValue = value;
		}
	}
	
	/// <summary>
	/// Tween the value.
	/// </summary>

	protected override void OnUpdate (float factor, bool isFinished)
	{
		// Linear blend: from 0.2 to 1 at factor 0.5 gives 0.6.
		value = from + (to - from) * factor;
		
		// Listeners can read UITweener.current to tell which tweener called them; it is cleared
		// once they have all run.
		UITweener.current = this;
		if (onUpdate != null) EventDelegate.Execute(onUpdate);
		UITweener.current = null;
	}

	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenValue Begin (GameObject go, float duration, float to)
	{
		TweenValue comp = UITweener.Begin<TweenValue>(go, duration);
		// Starts from the last stored number, which is 0 until a step has run.
		comp.from = comp.value;
		comp.to = to;

		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}
	
	public override void SetStartToCurrentValue () { from = value; }
	public override void SetEndToCurrentValue () { to = value; }
	
	public void AddOnUpdate (EventDelegate del) { EventDelegate.Add(onUpdate, del); }
	public void AddOnUpdate (EventDelegate.Callback del) { EventDelegate.Add(onUpdate, del); }
	
	public void RemoveOnUpdate (EventDelegate del) { if (onUpdate != null) onUpdate.Remove(del); }
}
