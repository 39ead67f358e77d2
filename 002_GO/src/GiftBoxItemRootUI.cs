/*
 * Holds the gift box root references: root transform, count and name labels, and rotation and
 * scale tweens.
 */
using UnityEngine;

public class GiftBoxItemRootUI : MakeLuaPanel
{
    public Transform root;
    public UILabel countLabel;
    public UILabel nameLabel;
    public TweenRotation rotationTween;
    public TweenScale scaleTween;
}
