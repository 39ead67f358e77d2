/*
 * Fades every part under this object to one shared alpha. Cache collects the parts once, lazily on
 * first use of value. The value setter writes only the first non-empty group, in a fixed order:
 * NGUI rects, then sprite renderers, then renderer materials, then UISprites. OnUpdate feeds the
 * setter a linear blend of from and to, and Begin starts a tween from whatever alpha the group
 * shows now.
 */
using UnityEngine;

/// <summary>
/// Tween the object's alpha.
/// </summary>
[AddComponentMenu("NGUI/Addon/Tween/Tween Alpha Addon")]
public class TweenAlphaAddon : UITweener
{
	/// <summary>
	/// Once true, Cache is not rerun, so parts added later are not faded until Cache is called
	/// again.
	/// </summary>
	public bool mCached ;
	public UIRect[] mRects;
	public Material[] mMats;
	public SpriteRenderer[] mSrs;
	public UISprite[] mSprites;
	[Range(0f, 1f)] public float from = 1f;
	[Range(0f, 1f)] public float to = 1f;
	
	[System.Obsolete("Use 'value' instead")]
	public float alpha { get { return this.value; } set { this.value = value; } }

	public void Cache()
	{
        mCached = true;
        // Passing true includes inactive children, so hidden parts are faded too.
        mRects = GetComponentsInChildren<UIRect>(true);
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        mMats =  new Material[renderers.Length];
        int i = 0;
		foreach(Renderer r in renderers)
		{
			// Reading Renderer.material gives the renderer its own material instance, so the fade
			// does not change the shared asset.
			mMats[i] = r.material;
			i++;
		}
        mSrs = GetComponentsInChildren<SpriteRenderer>(true);
		mSprites = GetComponentsInChildren<UISprite>(true);
	}

	/// <summary>
	/// Tween's current value.
	/// </summary>
	public float value
	{
		get
		{
			if (!mCached) Cache();
			// Reports only the first part of the first non-empty group, or 1 when there is nothing
			// to fade.
			if (mRects != null && mRects.Length > 0)
				return mRects[0].alpha;
			else if(mSrs != null && mSrs.Length > 0)
				return mSrs[0].color.a;
			else if(mMats != null && mMats.Length > 0)
				return mMats[0].color.a;
			else
				return 1.0f;
		}
		set
		{
			if (!mCached) Cache();
			if (mRects != null && mRects.Length > 0)
			{
				foreach(UIRect r in mRects)
					r.alpha = value;
			}
			else if(mSrs != null && mSrs.Length > 0)
			{
				foreach(SpriteRenderer sr in mSrs)
				{
					Color c = sr.color;
					c.a = value;
					sr.color = c;
				}
			}
			else if(mMats != null && mMats.Length > 0)
			{
				foreach(Material m in mMats)
				{
					Color c = m.color;
					c.a = value;
					m.color = c;
				}
			}
			else if(mSprites != null && mSprites.Length > 0)
			{
				foreach(UISprite sp in mSprites)
					sp.alpha = value;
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

	static public TweenAlphaAddon Begin (GameObject go, float duration, float alpha)
	{
		TweenAlphaAddon comp = UITweener.Begin<TweenAlphaAddon>(go, duration);
		comp.from = comp.value;
		comp.to = alpha;

		if (duration <= 0f)
		{
			// A zero or negative duration jumps straight to the target alpha and disables the
			// tweener.
			comp.Sample(1f, true);
			comp.enabled = false;
		}
		return comp;
	}

	public override void SetStartToCurrentValue () { from = value; }
	public override void SetEndToCurrentValue () { to = value; }
	[ContextMenu("Set Alpha To 0")]
	public void SetAphlaToZero()
	{
		// Uses the same group order as value but has no UISprite case.
		if (!mCached) Cache();
		if (mRects != null && mRects.Length > 0)
		{
			foreach(UIRect r in mRects)
				r.alpha = 0;
		}
		else if(mSrs != null && mSrs.Length > 0)
		{
			foreach(SpriteRenderer sr in mSrs)
			{
				Color c = sr.color;
				c.a = 0;
				sr.color = c;
			}
		}
		else if(mMats != null && mMats.Length > 0)
		{
			foreach(Material m in mMats)
			{
				Color c = m.color;
				c.a = 0;
				m.color = c;
			}
		}
	}
	[ContextMenu("Set Alpha To one")]
	public void SetAphlaToOne()
	{
		if (!mCached) Cache();
		if (mRects != null && mRects.Length > 0)
		{
			foreach(UIRect r in mRects)
				r.alpha = 1;
		}
		else if(mSrs != null && mSrs.Length > 0)
		{
			foreach(SpriteRenderer sr in mSrs)
			{
				Color c = sr.color;
				c.a = 1;
				sr.color = c;
			}
		}
		else if(mMats != null && mMats.Length > 0)
		{
			foreach(Material m in mMats)
			{
				Color c = m.color;
				c.a = 1;
				m.color = c;
			}
		}
	}
}
