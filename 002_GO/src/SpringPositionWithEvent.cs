/*
 * Springs its object to target (a local position, or a world one with worldSpace) a little more each
 * frame, faster for a larger strength, and calls OnSpring after every step. On arrival it stops,
 * sets current to itself and calls onFinished and the object's callWhenFinished method. With
 * updateScrollView, the scroll view above is told its content moved.
 */
using System;
using UnityEngine;

public class SpringPositionWithEvent : MonoBehaviour
{
	public delegate void OnFinished();

	public static SpringPositionWithEvent current;

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public bool worldSpace = false;
	public bool ignoreTimeScale = false;
	public bool updateScrollView = false;
	public Action OnSpring;
	public OnFinished onFinished;
	public string callWhenFinished;

	void Update()
	{
		float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
		Vector3 pos = worldSpace ? transform.position : transform.localPosition;
		pos = Vector3.Lerp(pos, target, 1f - Mathf.Exp(-strength * delta));
		bool done = (pos - target).sqrMagnitude < 0.01f;
		if (done) { pos = target; enabled = false; }
		if (worldSpace) transform.position = pos; else transform.localPosition = pos;
		if (updateScrollView)
		{
			UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
			if (sv != null) sv.InvalidateBounds();
		}
		if (OnSpring != null) OnSpring();
		if (!done) return;
		current = this;
		if (onFinished != null) onFinished();
		if (!string.IsNullOrEmpty(callWhenFinished)) gameObject.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
		current = null;
	}

	public static SpringPositionWithEvent Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPositionWithEvent sp = go.GetComponent<SpringPositionWithEvent>();
		if (sp == null) sp = go.AddComponent<SpringPositionWithEvent>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}
