// Stand-in for NGUI's UIWidgetContainer: the common base of buttons, toggles, bars, grids and tables.
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }
