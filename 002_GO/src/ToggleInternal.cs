/*
 * Alternates which of two objects is active, Object1 for duration1 and Object2 for duration2,
 * timed with RealTime so the time scale doesn't affect it. The first period always lasts
 * duration1.
 */
using UnityEngine;

public class ToggleInternal : MonoBehaviour
{
	public float duration1 = 1;
	public float duration2 = 1;
	public bool toggle = true;
	public GameObject Object1, Object2;
	public float mTimer = 0;
	
	// Use this for initialization
	public void Start ()
	{
		mTimer = duration1;
		Object1.SetActive(toggle);
		Object2.SetActive(!toggle);
	}
	
	// Update is called once per frame
	public void Update ()
	{
		mTimer -= RealTime.deltaTime;
		if (mTimer < 0)
		{
			mTimer = toggle ? duration2 : duration1;
			toggle = !toggle;
			Object1.SetActive(toggle);
			Object2.SetActive(!toggle);
		}
	}
}
