// Stand-ins for NGUI's TweenVolume and TweenTransform: tween an audio source's volume, and a transform between two others.
using UnityEngine;

public class TweenVolume : UITweener
{
	public float from = 1f, to = 1f;
	protected override void OnUpdate(float factor, bool isFinished) { AudioSource a = GetComponent<AudioSource>(); if (a != null) a.volume = Mathf.Lerp(from, to, factor); }
}

public class TweenTransform : UITweener
{
	public Transform from, to;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		if (to == null) return;
		Vector3 p = from != null ? from.position : transform.position, s = from != null ? from.localScale : transform.localScale;
		transform.position = Vector3.Lerp(p, to.position, factor);
		transform.localScale = Vector3.Lerp(s, to.localScale, factor);
	}
}
