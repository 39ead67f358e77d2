/*
 * MakeLuaPanel subclass holding the icon, card scale tween and mask of one ancestor entry.
 */
using UnityEngine;
public class AncestorItem : MakeLuaPanel
{
    public UISprite ancestorIcon;
    public TweenScale ancestorCard;
    public GameObject ancestorMask;
}
