/*
 * Cycles a UISprite through a list of sprite names at a fixed frame rate and resizes it to each
 * image's pixel size; both methods defer to a registered Lua patch when one exists.
 */
using UnityEngine;
using BeltaVel.Tool;

public class ActorSpriteAnim : MonoBehaviour
{
    public UISprite animSprite;
    public string[] spriteNames;
    public int index;
    public int frame = 15;
    public float deltaT;
    public float interval;

    public void Start()
    {
        if(LuaInject.HasPatch("ActorSpriteAnim", "Start")){
			LuaInject.CallPatch("ActorSpriteAnim", "Start",this);
			return ;
		}
        deltaT = 0;
        // A frame rate of zero or below falls back to 10, giving an interval of 0.1 seconds; the
        // default of 15 gives about 0.067.
        if (frame <= 0)
        {
            frame = 10;
            interval = 1.0f / frame;
        }
        else
        {
            interval = 1.0f / frame;
           
        }
    }

    public void Update()
    {
        if(LuaInject.HasPatch("ActorSpriteAnim", "Update")){
			LuaInject.CallPatch("ActorSpriteAnim", "Update",this);
			return ;
		}
        deltaT += Time.deltaTime;
        if (deltaT >= interval)
        {
            // The timer is reset to zero rather than reduced by the interval, so leftover time is
            // dropped and at most one frame advances per Update.
            deltaT = 0;
            index++;
            if (index >= spriteNames.Length)
            {
                index = 0;
            }
            if (animSprite != null)
            {
                animSprite.spriteName = spriteNames[index];
                animSprite.MakePixelPerfect();
            }
        }
    }
}
