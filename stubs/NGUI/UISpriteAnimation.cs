// Stand-in for NGUI's UISpriteAnimation: steps a sprite through its atlas's sprites that share a name prefix.
using System.Collections.Generic;
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
	public int framesPerSecond = 30;
	public string namePrefix = "";
	public bool loop = true, snap = true;
	UISprite mSprite;
	List<string> mNames = new List<string>();
	float mDelta;
	int mIndex;
	bool mActive = true;

	void Start() { RebuildSpriteList(); }

	void Update()
	{
		if (!mActive || mNames.Count < 2 || framesPerSecond <= 0) return;
		// Elapsed time is added uncapped; NGUI adds at most one second per update.
		mDelta += Time.unscaledDeltaTime;
		float rate = 1f / framesPerSecond;
		while (mDelta >= rate)
		{
			mDelta -= rate;
			if (++mIndex >= mNames.Count) { mIndex = 0; mActive = loop; }
			if (mActive) { mSprite.spriteName = mNames[mIndex]; if (snap) mSprite.MakePixelPerfect(); }
		}
	}

	void RebuildSpriteList()
	{
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		mNames.Clear();
		if (mSprite == null || mSprite.atlas == null) return;
		foreach (UISpriteData s in mSprite.atlas.spriteList) if (string.IsNullOrEmpty(namePrefix) || s.name.StartsWith(namePrefix)) mNames.Add(s.name);
		mNames.Sort();
	}
}
