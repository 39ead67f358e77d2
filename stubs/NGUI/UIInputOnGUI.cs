// Stand-in for NGUI's UIInputOnGUI: the helper that fed OnGUI key events to an input; there are none here.
using UnityEngine;

public class UIInputOnGUI : MonoBehaviour { }
