/*
 * Fades every part under this object by a shared multiplier applied to each part's own alpha, so
 * parts keep their relative transparency. Cache records each part's alpha as its baseline the
 * first time value is used. After that, value is the multiplier, not an alpha. The setter rescales
 * only the first non-empty group: rects, then sprite renderers, then materials.
 */
using UnityEngine;

/// <summary>
/// Tween the object's alpha.
/// </summary>
[AddComponentMenu("NGUI/Addon/Tween/Tween Alpha Addon")]
public class TweenAlphaRespective : UITweener
{
	public bool mCached ;
	public UIRect[] mRects;
	public Material[] mMats;
	public SpriteRenderer[] mSrs;
	/// <summary>
	/// Baselines run parallel to the part arrays and are fixed at Cache time; alpha changes made to
	/// parts afterwards are overwritten by the next set.
	/// </summary>
	public float[] mRectAlphas;
	public float[] mMatAlphas;
	public float[] mSrAlphas;
	[Range(0f, 1f)] public float from = 1f;
	[Range(0f, 1f)] public float to = 1f;
    /// <summary>
    /// Starts at 1, so the parts show their baseline alpha until a tween changes it.
    /// </summary>
    public float mFactor2 = 1.0f;
	
	[System.Obsolete("Use 'value' instead")]
	public float alpha { get { return this.value; } set { this.value = value; } }

	public void Cache()
	{
        mCached = true;
        mRects = GetComponentsInChildren<UIRect>(true);
		if(mRects != null)
		{
			mRectAlphas = new float[mRects.Length];
			for(int i = 0; i < mRects.Length; i++)
			{
				mRectAlphas[i] = mRects[i].alpha;
			}
		}
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        mMats =  new Material[renderers.Length];
        int j = 0;
		foreach(Renderer r in renderers)
		{
			mMats[j] = r.material;
			j++ ;
		}
		mMatAlphas = new float[mMats.Length];
		for(int i = 0; i < mMats.Length; i++)
		{
			mMatAlphas[i] = mMats[i].color.a;
		}

        mSrs = GetComponentsInChildren<SpriteRenderer>(true);
		if(mSrs != null)
		{
			mSrAlphas = new float[mSrs.Length];
			for(int i = 0; i < mSrs.Length; i++)
			{
				mSrAlphas[i] = mSrs[i].color.a;
			}
		}
	}

	/// <summary>
	/// Tween's current value.
	/// </summary>
	public float value
	{
		get
		{
			if (!mCached) Cache();
            return mFactor2;
		}
		set
		{
			if (!mCached) Cache();
            mFactor2 = value;
			if (mRects != null && mRects.Length > 0)
			{
				for (int i = 0; i < mRects.Length; i++)
				{
					// Example: a multiplier of 0.5 on a rect whose baseline is 0.8 gives alpha
					// 0.4.
					mRects[i].alpha = mFactor2 * mRectAlphas[i];
				}
			}
			else if(mSrs != null && mSrs.Length > 0)
			{
				for (int i = 0; i < mSrs.Length; i++)
				{
					Color c = mSrs[i].color;
					c.a = mFactor2 * mSrAlphas[i];
					mSrs[i].color = c;
				}
			}
			else if(mMats != null && mMats.Length > 0)
			{
				for (int i = 0; i < mMats.Length; i++)
				{
					Color c = mMats[i].color;
					c.a = mFactor2 * mMatAlphas[i];
					mMats[i].color = c;
				}
			}
		}
	}

	/// <summary>
	/// Tween the value.
	/// </summary>

	protected override void OnUpdate (float factor, bool isFinished) { value = Mathf.Lerp(from, to, factor); }

	/// <summary>
	/// Start the tweening operation.
	/// </summary>

	static public TweenAlphaRespective Begin (GameObject go, float duration, float alpha)
	{
		TweenAlphaRespective comp = UITweener.Begin<TweenAlphaRespective>(go, duration);
		// from is the current multiplier, so alpha here is a multiplier too: 1 restores the
		// baselines, 0 hides all parts.
		comp.from = comp.value;
		comp.to = alpha;

		if (duration <= 0f)
		{
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	public override void SetStartToCurrentValue () { from = value; }
	public override void SetEndToCurrentValue () { to = value; }

}
