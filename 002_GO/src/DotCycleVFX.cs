/*
 * Cycles a run of trailing dots after a UILabel's base text, showing 0 up to dotCount dots and
 * stepping once every 0.6 seconds in a coroutine. Start finds the label and base text and starts
 * the loop, OnEnable restarts it, and the OriginalText setter redraws at once with the current dot
 * count.
 */
using UnityEngine;
using System.Collections;
using System.Text;

public class DotCycleVFX : MonoBehaviour
{
	public UILabel mLabel;
	public int currentDotCount = 0;
	public int dotCount = 3;
	public StringBuilder mDotText = new StringBuilder();
	public string mOriginalText = null;
	public string mResultText = null;
	
	public string OriginalText
	{ 
		get { return this.mOriginalText; } 
		set 
		{
			this.mOriginalText = value;
			this.mResultText = value;

			// The builder is cleared before appending, so the dots match currentDotCount and don't
			// pile up across calls.
			if (mDotText.Length > 0)
				mDotText.Remove(0, mDotText.Length);
			mDotText.Append('.', currentDotCount);
			mResultText = mOriginalText + mDotText;

			if (mLabel == null)
				mLabel = GetComponent<UILabel>();
			if (mLabel != null)
			{
				mLabel.text = mResultText;
			}
		}
	}
	
	// Use this for initialization
	public void Start () 
	{
		if (mLabel == null)
			mLabel = GetComponent<UILabel>();

		if (mLabel != null)
		{
			if (string.IsNullOrEmpty(mOriginalText))
				mOriginalText = mLabel.text;

			mResultText = mOriginalText;
			
			StopAllCoroutines();
			StartCoroutine(DoAnimation());
		}
	}
	
	// Update is called once per frame
	public void Update () 
	{
	}

	public void OnEnable()
	{
		// OnEnable runs before Start, so on the first enable the label is usually still unset and
		// Start starts the loop; later enables restart it from zero dots.
		if (mLabel != null)
		{
			StopAllCoroutines();
			StartCoroutine(DoAnimation());
		}
	}

	public IEnumerator DoAnimation()
	{
		currentDotCount = 0;

		while (true)
		{
			yield return new WaitForSeconds(0.6f);
			currentDotCount++;
			// With dotCount 3 the count runs 1, 2, 3, 0, 1 and so on, so the label reads "Wait.",
			// "Wait..", "Wait...", "Wait".
			if (currentDotCount > dotCount)
				currentDotCount = 0;
			if (mDotText.Length > 0)
				mDotText.Remove(0, mDotText.Length);
			mDotText.Append('.', currentDotCount);
			mResultText = mOriginalText + mDotText;
			mLabel.text = mResultText;
		}
	}
}
