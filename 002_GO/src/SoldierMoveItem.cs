/*
 * Drives a squad of HeroPKActor figures between a home point and targetPos along local x as a
 * small state machine. Assigning ActorState runs ActorStateChanged, which picks the animation and
 * facing and may reassign ActorState in turn. Update then moves the item while the state is
 * MoveLeft or MoveRight and, on arriving within 1 unit of x, switches to Idle at home or Fight at
 * the target. For orrionDirection Left, MoveLeft heads home and MoveRight heads to the target; for
 * Right it is the reverse. Init must run while the item sits at home, since it records orrionPos
 * from the current position.
 */
using UnityEngine;

public class SoldierMoveItem : MonoBehaviour
{
    public HeroPKActor[] soldiersActor;

    [SerializeField]
    public Vector3 targetPos;
    public Vector3 orrionPos;

    public OrrionDirection orrionDirection;
    public int faction;
    public FactionSoldierState actorState;

    /// <summary>
    /// The setter always calls ActorStateChanged, even when the value is unchanged, so setting Idle
    /// or Fight again re-evaluates position and animation.
    /// </summary>
    public FactionSoldierState ActorState
    {
        get { return actorState; }
        set
        {
			if (LuaInject.HasPatch("SoldierMoveItem", "ActorState")) {
				LuaInject.CallPatch("SoldierMoveItem", "ActorState",this,value);return;}
			
            actorState = value;
            ActorStateChanged();
        }
    }

    /// <summary>
    /// Assigning TargetPos only stores it: an item moving to its target follows the new value from
    /// the next Update, while one already in Fight stays put until its state is set again.
    /// </summary>
    public Vector3 TargetPos
    {
        get
        {
            return targetPos;
        }

        set
        {
            targetPos = value;
        }
    }

    /// <summary>
    /// Units per second along the path, scaled by Time.deltaTime in Update.
    /// </summary>
    public float moveSpeed = 50;

    public void Init(int faction)
    {
		if (LuaInject.HasPatch("SoldierMoveItem", "Init")) {
			LuaInject.CallPatch("SoldierMoveItem", "Init",this,faction);return;}
		
        this.faction = faction;
        InitAnim();
        orrionPos = transform.localPosition;
    }

    public void InitAnim()
    {
		if (LuaInject.HasPatch("SoldierMoveItem", "InitAnim")) {
			LuaInject.CallPatch("SoldierMoveItem", "InitAnim",this);return;}
		
        for (int i = 0; i < soldiersActor.Length; i++)
        {
            soldiersActor[i].InitAnim(false);
            // faction 1 gives the actors the Red skin; any other value gives Blue.
            soldiersActor[i].SetSkin(faction == 1? "Red": "Blue");
        }
    }

    public void ActorStateChanged()
    {
		if (LuaInject.HasPatch("SoldierMoveItem", "ActorStateChanged")) {
			LuaInject.CallPatch("SoldierMoveItem", "ActorStateChanged",this);return;}
		
        switch (actorState)
        {
            case FactionSoldierState.Idle:
                {
                    // Idle more than 1 unit of x away from home turns into a run home; setting
                    // ActorState here re-enters this method for the move state, which then sets
                    // the facing.
                    if (orrionDirection == OrrionDirection.Left)
                    {
                        if (Mathf.Abs(transform.localPosition.x - orrionPos.x) > 1)
                        {
                            PlayAnim("Run");
                            ActorState = FactionSoldierState.MoveLeft;
                        }
                        else
                        {
                            PlayAnim("Idle");
                        }
                    }
                    else
                    {
                        if (Mathf.Abs(transform.localPosition.x - orrionPos.x) > 1)
                        {
                            PlayAnim("Run");
                            ActorState = FactionSoldierState.MoveRight;
                        }
                        else
                        {
                            PlayAnim("Idle");
                        }
                    }
                }

                break;
            case FactionSoldierState.MoveLeft:
                {
                    // Facing rule for both move states: x scale is positive while heading to
                    // targetPos and negative while heading home, whichever side home is on.
                    if (orrionDirection == OrrionDirection.Left)
                    {
                        for (int i = 0; i < soldiersActor.Length; i++)
                        {
                            soldiersActor[i].transform.localScale = new Vector3(-Mathf.Abs(soldiersActor[i].transform.localScale.x), soldiersActor[i].transform.localScale.y, soldiersActor[i].transform.localScale.z);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < soldiersActor.Length; i++)
                        {
                            soldiersActor[i].transform.localScale = new Vector3(Mathf.Abs(soldiersActor[i].transform.localScale.x), soldiersActor[i].transform.localScale.y, soldiersActor[i].transform.localScale.z);
                        }
                    }
                }

                break;
            case FactionSoldierState.MoveRight:
                {
                    if (orrionDirection == OrrionDirection.Left)
                    {
                        for (int i = 0; i < soldiersActor.Length; i++)
                        {
                            soldiersActor[i].transform.localScale = new Vector3(Mathf.Abs(soldiersActor[i].transform.localScale.x), soldiersActor[i].transform.localScale.y, soldiersActor[i].transform.localScale.z);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < soldiersActor.Length; i++)
                        {
                            soldiersActor[i].transform.localScale = new Vector3(-Mathf.Abs(soldiersActor[i].transform.localScale.x), soldiersActor[i].transform.localScale.y, soldiersActor[i].transform.localScale.z);
                        }
                    }
                }


                break;
            // Fight away from the target runs there first; Update switches back to Fight on
            // arrival, and this case then plays Attack.
            case FactionSoldierState.Fight:
                if (orrionDirection == OrrionDirection.Left)
                {
                    if (Mathf.Abs(transform.localPosition.x - TargetPos.x) > 1)
                    {
                        PlayAnim("Run");
                        ActorState = FactionSoldierState.MoveRight;
                    }
                    else
                    {
                        PlayAnim("Attack");
                    }
                }
                else
                {
                    if (Mathf.Abs(transform.localPosition.x - TargetPos.x) > 1)
                    {
                        PlayAnim("Run");
                        ActorState = FactionSoldierState.MoveLeft;
                    }
                    else
                    {
                        PlayAnim("Attack");
                    }
                }

                break;
            default:
                break;
        }
    }

    public void PlayAnim(string anim)
    {
		if (LuaInject.HasPatch("SoldierMoveItem", "PlayAnim")) {
			LuaInject.CallPatch("SoldierMoveItem", "PlayAnim",this,anim);return;}
		
        // Plays the same animation on every actor so the squad moves in step.
        for (int i = 0; i < soldiersActor.Length; i++)
        {
            soldiersActor[i].PlayAnim(anim, true);
        }
    }

	public void Update ()
    {
		if (LuaInject.HasPatch("SoldierMoveItem", "Update")) {
			LuaInject.CallPatch("SoldierMoveItem", "Update",this);return;}
		
        // With orrionDirection Left, orrionPos.x 0, targetPos.x 100 and moveSpeed 50, setting
        // Fight at home gives Run and MoveRight with positive scale; Update then steps 50 units
        // per second, so after about 2 s x is within 1 of 100, the state becomes Fight and Attack
        // plays.
        float dis = moveSpeed * Time.deltaTime;

        // Idle and Fight leave the item where it is; only the two move states change position.
        if (ActorState == FactionSoldierState.MoveLeft)
        {
            if (orrionDirection == OrrionDirection.Left)
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, orrionPos, dis);
                if (Mathf.Abs(transform.localPosition.x - orrionPos.x) <= 1)
                {
                    // This branch runs only when orrionDirection is Left, so the ternary always
                    // yields Idle; likewise the MoveLeft target branch always yields Fight, and in
                    // MoveRight the target branch yields Fight and the home branch Idle.
                    ActorState = orrionDirection == OrrionDirection.Left
                        ? FactionSoldierState.Idle
                        : FactionSoldierState.Fight;

                }
            }
            else
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPos, dis);
                if (Mathf.Abs(transform.localPosition.x - targetPos.x) <= 1)
                {
                    ActorState = orrionDirection == OrrionDirection.Left
                        ? FactionSoldierState.Idle
                        : FactionSoldierState.Fight;
                }
            }
        }
        else if (ActorState == FactionSoldierState.MoveRight)
        {
            if (orrionDirection == OrrionDirection.Left)
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, targetPos, dis);
                if (Mathf.Abs(transform.localPosition.x - TargetPos.x) <= 1)
                {
                    ActorState = orrionDirection == OrrionDirection.Right
                        ? FactionSoldierState.Idle
                        : FactionSoldierState.Fight;
                }
            }
            else
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, orrionPos, dis);
                if (Mathf.Abs(transform.localPosition.x - orrionPos.x) <= 1)
                {
                    ActorState = orrionDirection == OrrionDirection.Right
                        ? FactionSoldierState.Idle
                        : FactionSoldierState.Fight;

                }
            }
        }
    }
}
