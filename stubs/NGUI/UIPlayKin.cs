// Stand-ins for NGUI's trigger helpers (play tween, animation or sound, sound volume, toggled components and objects):
// the game registers them with Lua and calls none of their members.
using UnityEngine;

public class UIPlayTween : MonoBehaviour { }
public class UIPlayAnimation : MonoBehaviour { }
public class UIPlaySound : MonoBehaviour { }
public class UISoundVolume : MonoBehaviour { }
public class UIToggledComponents : MonoBehaviour { }
public class UIToggledObjects : MonoBehaviour { }
