/*
 * Plays the show animation of its object each time it is enabled, and raises Event_ShowEnd once
 * the animation has ended (at once when the object has none).
 */
using System;
using UnityEngine;

public class UIAnimation : MonoBehaviour
{
	public event Action Event_ShowEnd;
	bool mShowing;

	void OnEnable()
	{
		Animation anim = GetComponent<Animation>();
		if (anim != null) anim.Play();
		mShowing = true;
	}

	void Update()
	{
		Animation anim = GetComponent<Animation>();
		if (!mShowing || (anim != null && anim.isPlaying)) return;
		mShowing = false;
		if (Event_ShowEnd != null) Event_ShowEnd();
	}
}
