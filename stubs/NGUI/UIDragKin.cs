// Stand-ins for NGUI's camera dragging, resizing and drag-and-drop helpers: registered with Lua; the code calls none of their members.
using UnityEngine;

public class UIDragCamera : MonoBehaviour { }
public class UIDraggableCamera : MonoBehaviour { }
public class UIDragResize : MonoBehaviour { }
public class UIDragDropItem : MonoBehaviour { }
public class UIDragDropContainer : MonoBehaviour { }
public class UIDragDropRoot : MonoBehaviour { }
