// Stand-ins for NGUI's animation helpers (ActiveAnimation, AnimatedAlpha, AnimatedColor, AnimatedWidget):
// registered with Lua; the code calls none of their members.
using UnityEngine;

public class ActiveAnimation : MonoBehaviour { }
public class AnimatedAlpha : MonoBehaviour { }
public class AnimatedColor : MonoBehaviour { }
public class AnimatedWidget : MonoBehaviour { }
