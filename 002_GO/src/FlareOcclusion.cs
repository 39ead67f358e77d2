/*
 * Serializable state for hiding a flare: a culling stage, an occlusion flag, a timer, and scale
 * and fade factors that default to one.
 */
using UnityEngine;
using System;

[System.Serializable]
public class FlareOcclusion
{
    public enum CullingState
    {
        Visible,
        CullCountDown,
        CanCull,
        Culled,
        NeverCull
    }
    public CullingState _CullingState;
    public bool occluded;
    public float CullTimer;
    public float occlusionScale = 1f;
    public float cullFader = 1f;
}
