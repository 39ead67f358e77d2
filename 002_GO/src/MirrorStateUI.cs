/*
 * Holds the mirror state references: a reward object and the mirror button's state component.
 */
using UnityEngine;

public class MirrorStateUI : MakeLuaPanel
{
    public GameObject rewardObject;
    public UIButtonStateEx mirrorButtonStateEx;
}
