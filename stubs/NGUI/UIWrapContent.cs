// Stand-in for NGUI's UIWrapContent: lays a few children of a scroll view out in a row or column and, as the view
// scrolls, moves those that leave it to the other end; onInitializeItem tells the game which data index each one shows.
using System.Collections.Generic;
using UnityEngine;

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
	public int itemSize = 100;
	public bool cullContent = true;
	public int minIndex, maxIndex;
	public OnInitializeItem onInitializeItem;
	UIPanel mPanel;
	UIScrollView mScroll;
	bool mHorizontal;
	List<Transform> mChildren = new List<Transform>();

	void Start()
	{
		SortBasedOnScrollMovement();
		WrapContent();
		if (mPanel != null) mPanel.onClipMove += OnMove;
	}

	void OnMove(UIPanel panel) { WrapContent(); }

	bool CacheScrollView()
	{
		mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		mScroll = mPanel != null ? mPanel.GetComponent<UIScrollView>() : null;
		if (mScroll == null) return false;
		mHorizontal = mScroll.movement == UIScrollView.Movement.Horizontal;
		return true;
	}

	void Collect()
	{
		mChildren.Clear();
		for (int i = 0; i < transform.childCount; i++) mChildren.Add(transform.GetChild(i));
	}

	// Children in the order of their position along the scroll direction, laid out from the start.
	public void SortBasedOnScrollMovement()
	{
		if (!CacheScrollView()) return;
		Collect();
		if (mHorizontal) mChildren.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
		else mChildren.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		ResetChildPositions();
	}

	public void SortAlphabetically()
	{
		if (!CacheScrollView()) return;
		Collect();
		mChildren.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		ResetChildPositions();
	}

	// Keeps the children's order and places the run of them where the view is now, inside the index range, each given its item.
	public void SortBaseOnScrollMovementAppropriately()
	{
		if (!CacheScrollView()) return;
		Collect();
		if (mChildren.Count == 0) return;
		Vector3[] c = mPanel.worldCorners;
		Vector3 top = transform.InverseTransformPoint(mHorizontal ? c[0] : c[1]);
		int first = mHorizontal ? Mathf.FloorToInt(top.x / itemSize) : Mathf.CeilToInt(top.y / itemSize);
		if (minIndex != maxIndex) first = mHorizontal ? System.Math.Clamp(first, minIndex, Mathf.Max(minIndex, maxIndex - mChildren.Count + 1)) : System.Math.Clamp(first, Mathf.Min(maxIndex, minIndex + mChildren.Count - 1), maxIndex);
		for (int i = 0; i < mChildren.Count; i++)
		{
			int real = mHorizontal ? first + i : first - i;
			mChildren[i].localPosition = mHorizontal ? new Vector3(real * itemSize, 0f, 0f) : new Vector3(0f, real * itemSize, 0f);
			UpdateItem(mChildren[i], i);
		}
	}

	public void ResetChildPositions()
	{
		for (int i = 0; i < mChildren.Count; i++)
		{
			mChildren[i].localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
			UpdateItem(mChildren[i], i);
		}
	}

	// Moves children that are more than half the run away from the view's centre to the other end, within the index range.
	public void WrapContent()
	{
		if (mPanel == null && !CacheScrollView()) return;
		float extents = itemSize * mChildren.Count * 0.5f;
		Vector3[] c = mPanel.worldCorners;
		Vector3 center = Vector3.Lerp(transform.InverseTransformPoint(c[0]), transform.InverseTransformPoint(c[2]), 0.5f);
		for (int i = 0; i < mChildren.Count; i++)
		{
			Transform t = mChildren[i];
			Vector3 pos = t.localPosition;
			float distance = mHorizontal ? pos.x - center.x : pos.y - center.y, shift = distance < -extents ? extents * 2f : distance > extents ? -extents * 2f : 0f;
			if (shift == 0f) continue;
			if (mHorizontal) pos.x += shift; else pos.y += shift;
			int real = Mathf.RoundToInt((mHorizontal ? pos.x : pos.y) / itemSize);
			if (minIndex != maxIndex && (real < minIndex || real > maxIndex)) continue;
			t.localPosition = pos;
			UpdateItem(t, i);
		}
	}

	void UpdateItem(Transform item, int index)
	{
		if (onInitializeItem == null) return;
		onInitializeItem(item.gameObject, index, Mathf.RoundToInt((mHorizontal ? item.localPosition.x : item.localPosition.y) / itemSize));
	}
}
