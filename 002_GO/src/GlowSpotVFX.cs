/*
 * Spawns sprite spots from a prefab at a steady rate, moving each one from a jittered start to an
 * end point while it shrinks and fades, and recycles finished spots through a queue. Update calls
 * SpawnNewSpot every spawnInterval seconds. The position tween's finish callback,
 * SpotMoveComplete, hides the spot and enqueues it for reuse.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BeltaVel.Tool;

public class GlowSpotVFX : MonoBehaviour
{
	public UITweener.Method easeyType;
	
	public GameObject prefabObject;
	
	public Vector3 startPosition = Vector3.zero;
	
	public Vector3[] startPositionOffsetRange = new Vector3[] {Vector3.zero, Vector3.zero};
	
	public Vector2 scaleRange = new Vector2(0.1f, 1f);
	
	public Vector3 endPosition = Vector3.zero;
	
	public bool scaleToZeroWhenEnd = true;
	
	public bool alphaToZeroWhenEnd = true;
	
	public bool applyOffsetToPath = true;
	
	// 描述：动画执行时间
	public float time = 5.0f;
	
	public float spawnInterval = 0.25f;
	
	public float spawnTimer;
	
	public Queue<GameObject> pool = new Queue<GameObject>(50);
	
	// Use this for initialization
	public void Start ()
	{
		SpawnNewSpot();
	}
	
	// Update is called once per frame
	public void Update ()
	{
		spawnTimer += Time.deltaTime;
		// The timer resets to zero instead of carrying the overshoot, so at most one spot spawns
		// per frame.
		if (spawnTimer > spawnInterval)
		{
			spawnTimer = 0;
			SpawnNewSpot();
		}
	}
	
	// 描述：生成新的光点对象
	public void SpawnNewSpot()
	{
		GameObject newObject = null;
		
		if (pool.Count > 0)
		{
			newObject = pool.Dequeue();
		}
		else
		{
			newObject = NGUITools.AddChild(gameObject, prefabObject);
		}
		
		newObject.SetActive(true);
		
		float scale = RandomTool.Float(scaleRange.x, scaleRange.y);
		newObject.transform.localScale = new Vector3(scale, scale, 1);
		
		// The offset scales the difference of the two range entries by a random factor from -1 to
		// 1. With entries (0,0,0) and (10,0,0) and a factor of 0.5, it is (5,0,0).
		Vector3 offset = RandomTool.Float(-1f, 1f) * (startPositionOffsetRange[1] - startPositionOffsetRange[0]);
		
		newObject.transform.localPosition = startPosition + offset;
		newObject.GetComponent<UISprite>().alpha = 1.0f;
		
		// With time 5, each spot travels for 4 to 7.5 seconds, while the scale and alpha tweens
		// below always use time itself.
		float duration = RandomTool.Float(time * 0.8f, time * 1.5f);
		
		Vector3 newEndPosition = endPosition;
		if (applyOffsetToPath)
		{
			newEndPosition += offset;
		}
		
		TweenPosition tweenPosition = TweenPosition.Begin(newObject, duration, newEndPosition);
		tweenPosition.method = easeyType;
		EventDelegate.Add(tweenPosition.onFinished, SpotMoveComplete);
		
		if (scaleToZeroWhenEnd)
		{
			TweenScale.Begin(newObject, time, Vector3.zero).method = UITweener.Method.EaseIn;
		}
		
		if (alphaToZeroWhenEnd)
		{
			TweenAlpha.Begin(newObject, time, 0f, 0f).method = UITweener.Method.EaseIn;
		}
	}
	
	// 描述：光点完成移动
	public void SpotMoveComplete()
	{
		// UITweener.current is the tween whose onFinished is firing, so its object is the spot
		// that just arrived.
		UITweener.current.gameObject.SetActive(false);
		pool.Enqueue(UITweener.current.gameObject);
	}
}
