// Stand-in for NGUI's RealTime: time and frame delta that ignore the time scale.
using UnityEngine;

public class RealTime : MonoBehaviour
{
	public static float time { get { return Time.unscaledTime; } }
	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
