/*
 * Moves its GameObject along a bouncing run. Each Update adds runSpeed × deltaTime to a horizontal
 * offset and swings a vertical offset between 0 and JUMP_Y_MAX, then places the object at startPos
 * plus both offsets. Start records the current local position and zeroes the offsets, and
 * RandomFactor picks a starting height and direction. offsetFactor starts at 0, so there is no
 * vertical motion until RandomFactor or OffsetFactor sets it. Each method hands off to a LuaInject
 * patch registered under its name when one exists.
 */
using UnityEngine;

public class ActorJumpRun : MonoBehaviour {

	/// <summary>
	/// Static, so changing it changes the bounce height for every instance; jumpSpeed copies
	/// JUMP_SPEED only when an instance is created.
	/// </summary>
	public static float JUMP_Y_MAX = 4; 
	public static float JUMP_SPEED = 80; 

	public float offsetX;
	public float offsetY;
	public int offsetFactor;

	public Vector3 newPos = new Vector3 ();
	public Vector3 startPos;

	public float runSpeed;
	public float jumpSpeed = JUMP_SPEED;

	public bool run = true;

	public bool Run
	{
		get { return run;}
		set { run = value;}
	}

	public Vector3 StartPos
	{
		set { startPos = value;}
	}

	public string SpriteName
	{
		set {
            if (LuaInject.HasPatch("ActorJumpRun", "SpriteName")) {
                object ret = LuaInject.CallPatch("ActorJumpRun", "SpriteName", this, value);
                return;
            }

			UISprite sprite = GetComponent<UISprite>();
			if(sprite != null){
				sprite.spriteName = value;
			}
		}
	}

	public float JumpSpeed
	{
		set { jumpSpeed = value;}
	}

	public float OffsetY
	{
		set { offsetY = value;}
	}

	public int OffsetFactor
	{
		set { offsetFactor = value;}
	}

	public float RunSpeed
	{
		set { runSpeed = value;}
	}



	public void Reset(){
        if (LuaInject.HasPatch("ActorJumpRun", "Reset")) {
            object ret = LuaInject.CallPatch("ActorJumpRun", "Reset", this);
            return;
        }

		offsetX = 0;
		offsetY = 0;
	}

	public void Start(){
        if (LuaInject.HasPatch("ActorJumpRun", "Start")) {
            object ret = LuaInject.CallPatch("ActorJumpRun", "Start", this);
            return;
        }

		startPos = gameObject.transform.localPosition;
		Reset();
	}

	public void RandomFactor(bool inOrder = false){
        if (LuaInject.HasPatch("ActorJumpRun", "RandomFactor")) {
            object ret = LuaInject.CallPatch("ActorJumpRun", "RandomFactor", this, inOrder);
            return;
        }

		// When r is 0 the actor starts at height a and rises, otherwise at b and falls. With
		// inOrder, a is 0 and b is JUMP_Y_MAX, so it starts at the bottom or the top; otherwise
		// both share one random height, e.g. 0.5 × 4 = 2.
		int r = BeltaVel.Tool.RandomTool.IntRange(0, 1);
		float a = 0;
		float b = JUMP_Y_MAX;
		if(!inOrder){
			a = b =  (a += BeltaVel.Tool.RandomTool.Float() * (b));
		}

		OffsetFactor = r == 0 ? 1 : -1;
		OffsetY = r == 0 ? a : b;
	}

	// Update is called once per frame
	public void Update () {
        if (LuaInject.HasPatch("ActorJumpRun", "Update")) {
            object ret = LuaInject.CallPatch("ActorJumpRun", "Update", this);
            return;
        }

		if(run){
			offsetY += offsetFactor * Time.deltaTime * jumpSpeed;
			// Past either bound the direction flips and the offset is clamped, e.g. 3.9 + 1 ×
			// 0.0167 × 80 ≈ 5.2 becomes 4 with offsetFactor -1.
			if(offsetY > JUMP_Y_MAX || offsetY < 0){
				offsetFactor *= -1;
				if(offsetY > JUMP_Y_MAX){
					offsetY = JUMP_Y_MAX;
				}else if(offsetY < 0){
					offsetY = 0;
				}
			}

			offsetX += Time.deltaTime * runSpeed;
			newPos = startPos;
			newPos.x += offsetX;
			newPos.y += offsetY;
			gameObject.transform.localPosition = newPos;
		}
	}
}
