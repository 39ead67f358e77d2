// Stand-ins for NGUI's root and legacy layout helpers (UIRoot, UIAnchor, UIStretch, UIViewport, UISnapshotPoint):
// registered with Lua; nothing is laid out on screen here and the code calls none of their members.
using UnityEngine;

public class UIRoot : MonoBehaviour { }
public class UIAnchor : MonoBehaviour { }
public class UIStretch : MonoBehaviour { }
public class UIViewport : MonoBehaviour { }
public class UISnapshotPoint : MonoBehaviour { }
