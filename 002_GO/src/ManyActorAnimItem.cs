/*
 * Flip-book animation: every interval seconds it advances index through spriteNames, wrapping to
 * 0, and sets that name on every sprite in sprites so they change together; Start sets interval to
 * 1/frame and picks a random first index.
 */
using UnityEngine;
using BeltaVel.Tool;

public class ManyActorAnimItem : MonoBehaviour
{
    public UISprite[] sprites;
    public string[] spriteNames;
    
    public int index;
    
    public float deltaT;
    public float interval;
    public float frame=15;

	// Use this for initialization
	public void Start ()
    {
		if (LuaInject.HasPatch("ManyActorAnimItem", "Start")) {
			LuaInject.CallPatch("ManyActorAnimItem", "Start",this);return;}
		
        deltaT = 0;

        // A frame value of 0 or below is forced to 1, giving a 1-second interval instead of a
        // division by zero; the default 15 gives about 0.067 s.
        if (frame <= 0)
        {
            frame = 1;
            interval = 1/frame;
        }
        else
        {
            interval = 1/frame;
        }
        
        index = RandomTool.IntRange(0, spriteNames.Length - 1);
	}

	// Update is called once per frame
	public void Update ()
    {
		if (LuaInject.HasPatch("ManyActorAnimItem", "Update")) {
			LuaInject.CallPatch("ManyActorAnimItem", "Update",this);return;}
		
        deltaT += Time.deltaTime;
        if(deltaT >= interval)
        {
            deltaT = 0;
            ++index;

            if (index >= spriteNames.Length)
            {
                index = 0;
            }

            if (sprites != null)
            {
                foreach (var item in sprites)
                {
                    item.spriteName = spriteNames[index];
                    item.MakePixelPerfect();
                }
            }
        }
	}
}
