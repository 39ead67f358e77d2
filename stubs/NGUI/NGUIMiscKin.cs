// Stand-ins for NGUI's utility classes (NGUIDebug, PropertyBinding, PropertyReference, BMSymbol, ByteReader):
// registered with Lua; the code calls none of their members.
using UnityEngine;

public class NGUIDebug : MonoBehaviour { }
public class PropertyBinding : MonoBehaviour { }
public class PropertyReference { }
public class BMSymbol { }
public class ByteReader { }
