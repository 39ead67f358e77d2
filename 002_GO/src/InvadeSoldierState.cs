/*
 * Moves a soldier along x in local space, driven by two flags set from outside. With isMove it
 * walks once to targetPos and then asks the Lua InvadeSoldierCtrl to go idle. With isLaiHui it
 * walks back and forth between targetPos.x and its mirror, flipping its scale at each turn.
 */
using UnityEngine;

public class InvadeSoldierState : MonoBehaviour {

    public Vector3 targetPos;
    public Vector3 tranformPos;

    public bool isMove = false;
    public bool isLaiHui = false;

    public void Start()
    {
        
    }

    /// <summary>
    /// When the soldier is not walking, setting this resets the scale to one, which undoes any flip
    /// left from an earlier back-and-forth walk.
    /// </summary>
    public bool IsLaihui
    {
        set
        {
            this.isLaiHui = value;
            
            if (!isMove)
            {
                transform.localScale = Vector3.one;
            }
        }
    }

    public void Update()
    {

        if (isMove)
        {
            // Arrival uses a 1-unit tolerance on x, so the Lua callback fires once, on the first
            // frame within that range.
            if (Mathf.Abs(transform.localPosition.x - targetPos.x) <= 1)
            {
                isMove = false;
                LuaFramework.Util.CallMethod("InvadeSoldierCtrl", "SetDownIdle");
            }
            else
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPos, Time.deltaTime * 90);
            }
        }

        if (isLaiHui)
        {
            // A one-way walk cancels the back-and-forth mode, although the rest of this block
            // still runs for the current frame.
            if (isMove)
            {
                isLaiHui = false;
            }
            // The back-and-forth walk turns within 10 units. For example, at x=195 with target
            // x=200, the target becomes -200 and the scale's x sign flips so the sprite faces the
            // new way.
            if (Mathf.Abs(transform.localPosition.x - targetPos.x) <= 10)
            {
                Vector3 temptarget = targetPos;
                Vector3 tempGoSacle = transform.localScale;


                temptarget.x = -temptarget.x;
                targetPos = temptarget;

                tempGoSacle.x = -tempGoSacle.x;
                transform.localScale = tempGoSacle;
            }
            transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPos, Time.deltaTime * 60);
        }
    }
}
