// Stand-ins for NGUI's smaller button helpers (scale, offset, rotation, activate, message, image button, centre on click,
// forwarded events): the game registers them with Lua and calls none of their members.
using UnityEngine;

public class UIButtonScale : MonoBehaviour { }
public class UIButtonOffset : MonoBehaviour { }
public class UIButtonRotation : MonoBehaviour { }
public class UIButtonActivate : MonoBehaviour { }
public class UIButtonMessage : MonoBehaviour { }
public class UIImageButton : MonoBehaviour { }
public class UICenterOnClick : MonoBehaviour { }
public class UIForwardEvents : MonoBehaviour { }
