/*
 * Spins an object about its local z axis at rotateSpeed degrees per second. By default it uses
 * NGUI's real-time delta, so the spin ignores Time.timeScale.
 */
using UnityEngine;

public class UIRotate : MonoBehaviour {
	public float rotateAngle;
	public float rotateSpeed = 120f;
	public bool ignoreTimeScale = true;

	// Use this for initialization
	public void Start () {
		if (LuaInject.HasPatch("UIRotate", "Start"))
		{
			object result0 = LuaInject.CallPatch("UIRotate", "Start", this);
			return ;
		}
	}
	
	// Update is called once per frame
	public void Update () {
		if (LuaInject.HasPatch("UIRotate", "Update"))
		{
			object result0 = LuaInject.CallPatch("UIRotate", "Update", this);
			return ;
		}
		if(ignoreTimeScale)
			rotateAngle += RealTime.deltaTime * rotateSpeed;
		else
			rotateAngle += Time.deltaTime * rotateSpeed;
		// Wrapping by one full turn keeps the stored angle near the ±360 range as it keeps
		// growing.
		if(rotateAngle >= 360f)
		{
			rotateAngle -= 360f;
		}
		else if(rotateAngle <= -360f)
		{
			rotateAngle += 360f;
		}

		gameObject.transform.localRotation = Quaternion.Euler(new Vector3( 0 , 0 , rotateAngle ));
	}

	public void Reset(Quaternion quaternion)
	{
		if (LuaInject.HasPatch("UIRotate", "Reset"))
		{
			object result0 = LuaInject.CallPatch("UIRotate", "Reset", this, quaternion);
			return ;
		}
		// rotateAngle is left unchanged, so an enabled component writes its own angle over this on
		// the next Update.
		this.transform.localRotation = quaternion;
	}
}
