/*
 * Drives the Spine model of one hero in the duel view. Init loads the hero's duel skeleton data,
 * applies a side skin when the skeleton has one, sets a 1.1 time scale and loops idle. The
 * two-argument overload also places the model at x -420 or 420 and mirrors the right-side one. The
 * one-argument form uses Blue and keeps its position, and each method defers to LuaInject when a
 * patch is registered.
 */
using UnityEngine;
using Spine.Unity;

public class HeroPKActor : ActorAnim
{
	public bool hasSelfAvata = false;
	public Hero hero;
	
	public void Init(int heroId, bool isLeft)
    {
        if (LuaInject.HasPatch("HeroPKActor", "Init"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKActor", "Init", new object[3] { this, heroId, isLeft });
            return ;
        }
        hero = GameSystem.Heros [(HeroId)heroId];

		hasSelfAvata = HeroAnimManager.Instance.HeroHasSelfAvatar (heroId);

		GetComponent<SkeletonAnimation>().skeletonDataAsset = HeroAnimManager.Instance.GetHeroPKAnimData(hero);
		GetComponent<SkeletonAnimation>().Initialize(true);
		InitAnimParam();
		string skinName = isLeft ? "Blue" : "Red";
		// FindSkin returns null for a missing skin, so such a skeleton keeps its default skin.
		if(null != skeletonAnimation.Skeleton.Data.FindSkin(skinName))
		{
			skeletonAnimation.Skeleton.SetSkin(skinName);
		}
        skeletonAnimation.AnimationState.TimeScale = 1.1f;

        PlayHeroAnim (anim_name_idle, true);

		Vector3 pos = skeletonAnimation.transform.localPosition;
		// Left heroes sit at x -420 and right heroes at 420, keeping the existing y and z.
		pos.x = isLeft ? -420 : 420;
		skeletonAnimation.transform.localPosition = pos;


		if (!isLeft)
		{
			FlipX = true;
		}
	}
	
	public void Init(int heroId)
    {
        // Both overloads use the patch key Init, so a patch tells them apart by argument count: 2
        // here against 3 in the other overload.
        if (LuaInject.HasPatch("HeroPKActor", "Init"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKActor", "Init", new object[2] { this, heroId });
            return ;
        }
        hero = GameSystem.Heros [(HeroId)heroId];
		
		hasSelfAvata = HeroAnimManager.Instance.HeroHasSelfAvatar (heroId);
		
		GetComponent<SkeletonAnimation>().skeletonDataAsset = HeroAnimManager.Instance.GetHeroPKAnimData(hero);
		GetComponent<SkeletonAnimation>().Initialize(true);
		InitAnimParam();

		string skinName = "Blue";
		if(null != skeletonAnimation.Skeleton.Data.FindSkin(skinName))
		{
			skeletonAnimation.Skeleton.SetSkin(skinName);
		}
        skeletonAnimation.AnimationState.TimeScale = 1.1f;

        PlayHeroAnim (anim_name_idle, true);
	}

	public void SetPos(Vector3 pos)
    {
        if (LuaInject.HasPatch("HeroPKActor", "SetPos"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKActor", "SetPos", new object[2] { this, pos });
            return ;
        }
        skeletonAnimation.transform.localPosition = pos;
	}
	
	public void Show(bool show)
    {
        if (LuaInject.HasPatch("HeroPKActor", "Show"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKActor", "Show", new object[2] { this, show });
            return ;
        }
        gameObject.SetActive (show);
	}

	public void PlayHeroAnim(string animName, bool loop)
    {
        if (LuaInject.HasPatch("HeroPKActor", "PlayHeroAnim"))
        {
            object __ruRet = LuaInject.CallPatch("HeroPKActor", "PlayHeroAnim", new object[3] { this, animName, loop });
            return ;
        }
        // Uses the fixed weapon type string "2" rather than a troop's weapon type.
        string name = ActorAnim.GetHeroAnimName (animName, hasSelfAvata, "2");
		PlayAnim (name, loop);
	}

	/// <summary>
	/// Reads and writes the skeleton's horizontal mirror flag.
	/// </summary>
	public bool FlipX
    {
		get
        {
			return skeletonAnimation.skeleton.flipX; 
		}
		set
        {
			skeletonAnimation.skeleton.flipX = value; 
		}
	}	
}
