/*
 * Controls playback speed of the chest-opening animations. ResetAnimationAllSpeed puts the named
 * clips and the speed counter back to 1. Each call to CheckAnimationIsPalying raises the counter
 * by one and applies it to whichever of the resource or hero animation is playing, along with the
 * XX clip of dataAnimation, so repeated calls speed the sequence up. It returns true once none of
 * the three animations play, or once the KaiBaoXiang clip has run to its end.
 */
using UnityEngine;

public class ChestOpenTool : MonoBehaviour {
    public enum StateAnimation
    {
        Resource = 1,
        Hero = 2,
        VfxHero = 3,
    }

    
	//-------- NGUI Widgets -------
	public Animation resourceAnimation;
	public Animation heroAnimation;
	public Animation vfxHeroAnimation;
    public Animation dataAnimation;
	//-------- Data -------
	public int speed;


	/// <summary>
	/// reset all animation speed
	/// </summary>
	public void ResetAnimationAllSpeed()
	{
		
		if (LuaInject.HasPatch("ChestOpenTool", "ResetAnimationAllSpeed")) {
            LuaInject.CallPatch("ChestOpenTool", "ResetAnimationAllSpeed", new object[] { this });
			return;
        }
		resourceAnimation["Resource"].speed = 1;
		heroAnimation["heroCard"].speed = 1;
		vfxHeroAnimation["KaiBaoXiang"].speed = 1;
		dataAnimation["XX"].speed = 1;
        dataAnimation["XX1"].speed = 1;
		speed = 1;
	}

	/// <summary>
	/// check if animation is completet
	/// </summary>
	public bool CheckAnimationIsPalying()
	{
		
		if (LuaInject.HasPatch("ChestOpenTool", "CheckAnimationIsPalying")) {
            object ret = LuaInject.CallPatch("ChestOpenTool", "CheckAnimationIsPalying", new object[] { this });
			return System.Convert.ToBoolean(ret);
        }
		// After a reset the counter is 1, so the first call plays at speed 2, the second at 3, and
		// so on.
		speed++;
		if (resourceAnimation.isPlaying)
		{
			resourceAnimation["Resource"].speed = speed;
            if (dataAnimation.isPlaying) {
                dataAnimation["XX"].speed = speed;
            }
			return false;
		}
		else if (heroAnimation.isPlaying)
		{
			heroAnimation["heroCard"].speed = speed;
            if (dataAnimation.isPlaying) {
                dataAnimation["XX"].speed = speed;
            }
			return false;
		}
		else if(vfxHeroAnimation.isPlaying)
		{
			// A normalizedTime of 1 or more means the clip has played through, so this counts as
			// finished even while the component still reports playing.
			if(vfxHeroAnimation.IsPlaying("KaiBaoXiang") && vfxHeroAnimation["KaiBaoXiang"].normalizedTime >= 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		return true;
	}
}
