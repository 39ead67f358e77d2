// Stand-ins for NGUI's extra widgets and effects (2D sprite and its animation, text list, tooltip, colour picker,
// typewriter effect): registered with Lua; the code calls none of their members.
using UnityEngine;

public class UI2DSprite : UIBasicSprite { }
public class UI2DSpriteAnimation : MonoBehaviour { }
public class UITextList : MonoBehaviour { }
public class UITooltip : MonoBehaviour { }
public class UIColorPicker : MonoBehaviour { }
public class TypewriterEffect : MonoBehaviour { }
