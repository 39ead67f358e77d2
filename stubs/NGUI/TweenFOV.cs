// Stand-ins for NGUI's camera tweens: TweenFOV tweens the camera's field of view; TweenOrthoSize has nothing to
// tween, as the stand-in camera has no orthographic size.
using UnityEngine;

public class TweenFOV : UITweener
{
	public float from = 45f, to = 45f;
	protected override void OnUpdate(float factor, bool isFinished) { Camera c = GetComponent<Camera>(); if (c != null) c.fieldOfView = Mathf.Lerp(from, to, factor); }
}

public class TweenOrthoSize : UITweener
{
	protected override void OnUpdate(float factor, bool isFinished) { }
}
