/*
 * Wraps a Spine SkeletonAnimation found on this object or one of its children: it plays animations
 * on numbered tracks, forwards the Spine event "OnAttack" to the Action_On_Attack delegate,
 * empties non-looping tracks once they complete, and sets skin, horizontal flip and sorting order.
 * Each method first asks LuaInject whether a patch is registered under "ActorAnim" and the method
 * name; if so it hands the instance (where there is one) and the arguments to CallPatch and skips
 * its own body. InitAnim, through InitAnimParam, caches the component references that the other
 * members read. MixPlayAnim records tracks in clearTracks, and AnimComplete and ClearAllAnim drain
 * that list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Spine.Unity;
using Spine;

public class ActorAnim : MonoBehaviour
{
    /// <summary>
    /// Shared animation names held in static fields rather than constants, so any code can reassign
    /// one and change it for every actor at once.
    /// </summary>
    public static string anim_name_idle = "Idle";
    public static string anim_name_walk = "Walk";
    public static string anim_name_run = "Run";
    public static string anim_name_attack = "Attack";
    public static string anim_name_die = "Die";
    public static string anim_name_hit_fly = "HitFly";
    public static string anim_name_blink = "Blink";

    /// <summary>
    /// Invoked by OnEvent when a Spine event named "OnAttack" fires; Add_Attack_Train adds handlers
    /// to it or removes them.
    /// </summary>
    public Action Action_On_Attack;

    public SkeletonAnimation skeletonAnimation;
    public SkeletonAnimation SkeletonAnimation
    {
        get { return skeletonAnimation; }
    }
    /// <summary>
    /// Taken from skeletonAnimation.AnimationState. InitAnim and PlayAnim treat null as meaning the
    /// actor has not been initialised yet.
    /// </summary>
    public Spine.AnimationState animState;
    public Spine.AnimationState AnimState
    {
        get { return animState; }
    }
    public MeshRenderer meshRender;

    /// <summary>
    /// Set once MixPlayAnim has hooked AnimComplete to AnimState.Complete, so repeated non-looping
    /// plays subscribe it only once.
    /// </summary>
    public bool hasCompleteCB;
    /// <summary>
    /// Track indices started by MixPlayAnim without looping that still need emptying; MixPlayAnim
    /// checks Contains, so no index appears twice.
    /// </summary>
    public List<int> clearTracks = new List<int>();
    /// <summary>
    /// Awake, Start and Update have no body beyond the patch hook, so they do work only when a
    /// patch is registered for them.
    /// </summary>
    public void Awake()
    {        
        if (LuaInject.HasPatch("ActorAnim", "Awake")){
            object ret = LuaInject.CallPatch("ActorAnim", "Awake", new object[]{
						this
				});
            
            return;
        }

    }
    public void Start()
    {
        if (LuaInject.HasPatch("ActorAnim", "Start")){
            object ret = LuaInject.CallPatch("ActorAnim", "Start", new object[]{
						this
				});
            
            return;
        }
    }

    /// <summary>
    /// Reloads the component references when nothing is cached yet or when force is true, and then
    /// makes sure OnEvent listens to the animation state's events.
    /// </summary>
    public void InitAnim(bool force = false)
    {
        if (LuaInject.HasPatch("ActorAnim", "InitAnim")){
            object ret = LuaInject.CallPatch("ActorAnim", "InitAnim", new object[]{
						this,
						force
				});
            
            return;
        }
        if (animState == null || force)
        {
            InitAnimParam();
        }

        if (animState != null)
        {
            // Removing before adding keeps a single OnEvent subscription even though InitAnim is
            // called repeatedly, for example by every Add_Attack_Train call.
            animState.Event -= OnEvent;
            animState.Event += OnEvent;
        }
    }
    /// <summary>
    /// A SkeletonAnimation on this object wins; otherwise the first one among its children is used,
    /// and the MeshRenderer is looked up the same way. If no skeleton is found, skeletonAnimation
    /// becomes null while animState and meshRender keep their earlier values.
    /// </summary>
    public void InitAnimParam()
    {
        if (LuaInject.HasPatch("ActorAnim", "InitAnimParam")){
            object ret = LuaInject.CallPatch("ActorAnim", "InitAnimParam", new object[]{
						this
				});
            
            return;
        }
        if (GetComponent<SkeletonAnimation>() != null)
        {
            skeletonAnimation = GetComponent<SkeletonAnimation>();
            animState = skeletonAnimation.AnimationState;
            meshRender = GetComponent<MeshRenderer>();
        }
        else
        {
            skeletonAnimation = GetComponentInChildren<SkeletonAnimation>();
            if (skeletonAnimation != null)
            {
                animState = skeletonAnimation.AnimationState;
                meshRender = GetComponentInChildren<MeshRenderer>();
            }
        }
    }

    public void Reset()
    {
        if (LuaInject.HasPatch("ActorAnim", "Reset")){
            object ret = LuaInject.CallPatch("ActorAnim", "Reset", new object[]{
						this
				});
            
            return;
        }
        ClearAllAnim();
    }

    public void Update()
    {
        if (LuaInject.HasPatch("ActorAnim", "Update")){
            object ret = LuaInject.CallPatch("ActorAnim", "Update", new object[]{
						this
				});
            
            return;
        }
    }
    /// <summary>
    /// Only the event name is compared; events with any other name are ignored.
    /// </summary>
    public void OnEvent(Spine.TrackEntry trackEntry, Spine.Event e)
    {
        if (LuaInject.HasPatch("ActorAnim", "OnEvent")){
            object ret = LuaInject.CallPatch("ActorAnim", "OnEvent", new object[]{
						this,
						trackEntry,
						e
				});
            
            return;
        }
        if ("OnAttack" == e.Data.name)
        {
            if (Action_On_Attack != null)
            {
                Action_On_Attack();
            }
        }
    }

    /// <summary>
    /// Example: ("Attack", false, "Bow") gives "AttackBow", while ("Attack", true, "Bow") returns
    /// "Attack" unchanged. A patched result is turned into a string with ToString.
    /// </summary>
    public static string GetHeroAnimName(string animName, bool hasSelfAvatar, string heroAnimWeaponType)
    {
        if (LuaInject.HasPatch("ActorAnim", "GetHeroAnimName")){
            object ret = LuaInject.CallPatch("ActorAnim", "GetHeroAnimName", new object[]{
						animName,
						hasSelfAvatar,
						heroAnimWeaponType
				});
            return ret.ToString();
        }
        string heroAnimName;
        if (hasSelfAvatar)
        {
            heroAnimName = animName;
        }
        else
        {
            heroAnimName = string.Format("{0}{1}", animName, heroAnimWeaponType);
        }
        return heroAnimName;
    }
    /// <summary>
    /// SetAnimation replaces whatever the track is playing. The callback is attached to the new
    /// entry alone, and for a looping entry Spine raises Complete at the end of each loop.
    /// </summary>
    public virtual void PlayAnim(string animName, bool loop, int trackIndex = 0, Spine.AnimationState.TrackEntryDelegate animFinishCB = null)
    {
        if (LuaInject.HasPatch("ActorAnim", "PlayAnim")){
            object ret = LuaInject.CallPatch("ActorAnim", "PlayAnim", new object[]{
						this,
						animName,
						loop,
						trackIndex,
						animFinishCB
				});
            
            return;
        }
        // Lazy initialisation; it needs a SkeletonAnimation on this object or a child, otherwise
        // animState stays null for the call below.
        if (animState == null)
        {
            InitAnim();
        }
        Spine.TrackEntry trackEntry = animState.SetAnimation(trackIndex, animName, loop);

        if (animFinishCB != null)
        {
            trackEntry.Complete += animFinishCB;
        }
    }
    /// <summary>
    /// Example: MixPlayAnim("Attack", false, 1) plays on track 1 and records 1 in clearTracks; when
    /// that entry completes, AnimComplete empties track 1 and forgets it. Looping plays are not
    /// recorded.
    /// </summary>
    public void MixPlayAnim(string animName, bool loop, int trackIndex)
    {
        if (LuaInject.HasPatch("ActorAnim", "MixPlayAnim")){
            object ret = LuaInject.CallPatch("ActorAnim", "MixPlayAnim", new object[]{
						this,
						animName,
						loop,
						trackIndex
				});
            
            return;
        }
        PlayAnim(animName, loop, trackIndex);
        if ( !loop)
        {
            if (!hasCompleteCB)
            {
                // This subscribes to the whole animation state, so AnimComplete hears completions
                // from every track and filters them through clearTracks.
                AnimState.Complete += AnimComplete;
                hasCompleteCB = true;
            }
            if (!clearTracks.Contains(trackIndex))
            {
                clearTracks.Add(trackIndex);
            }
        }
    }
    public void AnimComplete(Spine.TrackEntry tEntry)
    {
        if (LuaInject.HasPatch("ActorAnim", "AnimComplete")){
            object ret = LuaInject.CallPatch("ActorAnim", "AnimComplete", new object[]{
						this,
						tEntry
				});
            
            return;
        }
        // Completions on tracks not started through MixPlayAnim with loop false are left alone.
        if (clearTracks.Contains(tEntry.TrackIndex))
        {
            ClearAnim(tEntry.TrackIndex);
            clearTracks.Remove(tEntry.TrackIndex);
        }
    }
    public void ClearAnim(int trackIndex)
    {
        if (LuaInject.HasPatch("ActorAnim", "ClearAnim")){
            object ret = LuaInject.CallPatch("ActorAnim", "ClearAnim", new object[]{
						this,
						trackIndex
				});
            
            return;
        }
        // A mix duration of 0 empties the track at once instead of fading the last animation out.
        animState.SetEmptyAnimation(trackIndex, 0);
    }
    public void ClearAllAnim()
    {
        if (LuaInject.HasPatch("ActorAnim", "ClearAllAnim")){
            object ret = LuaInject.CallPatch("ActorAnim", "ClearAllAnim", new object[]{
						this
				});
            
            return;
        }
        // The list is cleared only after the loop, because changing a List during foreach throws.
        foreach (int clearTrack in clearTracks)
        {
            ClearAnim(clearTrack);
        }

        clearTracks.Clear();
    }

    public void SetSkin(string skinName)
    {
        if (LuaInject.HasPatch("ActorAnim", "SetSkin")){
            object ret = LuaInject.CallPatch("ActorAnim", "SetSkin", new object[]{
						this,
						skinName
				});
            
            return;
        }
        // Checking FindSkin first means an unknown skin name leaves the current skin in place.
        // This needs skeletonAnimation to be set.
        if (SkeletonAnimation.Skeleton.Data.FindSkin(skinName) != null)
        {
            SkeletonAnimation.Skeleton.SetSkin(skinName);
        }
    }

    public MeshRenderer MeshRender
    {
        get { return meshRender; }
    }
    /// <summary>
    /// Reads and writes the cached MeshRenderer directly, so InitAnimParam must have found one.
    /// </summary>
    public int RenderSortingOrder
    {
        get { return meshRender.sortingOrder; }
        set { meshRender.sortingOrder = value; }
    }
    public void Add_Attack_Train(System.Action trainingArrow, bool archer)
    {
        if (LuaInject.HasPatch("ActorAnim", "Add_Attack_Train")){
            object ret = LuaInject.CallPatch("ActorAnim", "Add_Attack_Train", new object[]{
						this,
						trainingArrow,
						archer
				});
            
            return;
        }
        // true subscribes the callback and false unsubscribes it; removing a delegate that was
        // never added changes nothing, and adding the same one twice makes it run twice per attack
        // event.
        if (archer)
        {
            Action_On_Attack += trainingArrow;
        }
        else
        {
            Action_On_Attack -= trainingArrow;
        }
        // Ensures OnEvent is hooked, because Action_On_Attack is invoked only from there.
        InitAnim();
    }
    
    public void ApplyDirection(float dir)
    {
        if (LuaInject.HasPatch("ActorAnim", "ApplyDirection")){
            object ret = LuaInject.CallPatch("ActorAnim", "ApplyDirection", new object[]{
						this,
						dir
				});
            
            return;
        }
        // Zero counts as facing left: dir -1 or 0 sets flipX, and 0.5 clears it.
        if (dir <= 0)
        {
            SkeletonAnimation.Skeleton.flipX = true;
        }
        else
        {
            SkeletonAnimation.Skeleton.flipX = false;
        }
    }
}
