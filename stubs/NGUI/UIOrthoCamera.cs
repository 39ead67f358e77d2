// Stand-in for NGUI's UIOrthoCamera: the helper that sized an orthographic camera to the screen; nothing renders here.
using UnityEngine;

public class UIOrthoCamera : MonoBehaviour { }
