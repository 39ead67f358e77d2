// Stand-ins for NGUI's keyboard and controller navigation (UIKeyNavigation, UIButtonKeys, UIShowControlScheme):
// registered with Lua; there is no such input here and the code calls none of their members.
using UnityEngine;

public class UIKeyNavigation : MonoBehaviour { }
public class UIButtonKeys : UIKeyNavigation { }
public class UIShowControlScheme : MonoBehaviour { }
