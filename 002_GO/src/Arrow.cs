/*
 * Drives one projectile: either a magic ball flying straight at its target or an arrow that
 * pitches down along an arc until it lands. ArrowManager takes an instance, calls Reset to set the
 * flight type and speed, then calls ComputeInitParam to place it above the shooter and work out
 * its direction and turn rate; Update then advances it each frame. A straight shot damages its
 * target on contact after a short grow-and-fade effect. An arc shot damages its target when it
 * drops to a landing height, then sticks for a few seconds, fades out and is handed back for
 * collection. Each method defers to a registered Lua patch when one exists.
 */
using UnityEngine;
using System.Collections;
using BeltaVel.Tool;

public class Arrow:ActorAnim
{
    public const float ARC_ARROW_FLY_SPEED = 300 * 3;
    public const float MAGIC_BALL_FLY_SPEED = 800;

    /// <summary>
    /// Arc flight starts pitched 60 degrees above the line to the target; rotAngle then falls by
    /// rotSpeed degrees per second and is clamped at -90.
    /// </summary>
    public const float INIT_ANGLE = 60;
    public const float INIT_ROT_SPEED = 110;

    /// <summary>
    /// A landed arrow stays for STICK_DURATION times a random 0.7 to 1.2, which is 4.2 to 7.2
    /// seconds, and fades over the last STICK_FADE_DURATION second.
    /// </summary>
    public const float STICK_DURATION = 6;

    public const float STICK_FADE_DURATION = 1;

    public const float ARC_ARROW_INIT_HEIGHT_FOOT_MAN = 10 * 3;
    public const float ARC_ARROW_INIT_HEIGHT_KNIGHT = 75;
    public const float MAGIC_BALL_INIT_HEIGHT = 20 * 3;
    public const float MAGIC_BALL_INIT_HEIGHT_FOR_HERO = 90;

    public UISprite arrowImage;
    public ArrowID id;
    public int index;

    public float flySpeed;
    public float rotSpeed = INIT_ROT_SPEED;
    public float rotAngle = INIT_ANGLE;
    public float flyRange;

    public SoldierActor target;
    public SoldierActor owner;

    /// <summary>
    /// Set at launch from the shooter's and the target's positions; straight shots keep this
    /// direction even if the target moves.
    /// </summary>
    public float toTargetStraightDistance;
    public Vector3 toTargetStraightDir;

   
    public FlyType flyType;
    public Vector3 rotAxis;
    public Vector3 originDir;

    public bool stickInLand;
    /// <summary>
    /// The landing height is drawn at random between these bounds, so landed arrows sit at varying
    /// heights.
    /// </summary>
    public float stickHeightMin = 15;
    public float stickHeightMax = 25;
    public float stickTimer;

    /// <summary>
    /// Set once a straight shot reaches its aim point, which stops further movement while
    /// LineArrowHit runs.
    /// </summary>
    public bool catchTarget;
    /// <summary>
    /// Launch height above the shooter, reused as the aim height above the target, so the shot
    /// flies level between the two.
    /// </summary>
    public float magicBallInitHeight;

    public ArrowID Id
    {
        set
        {
            id = value;
        }
        get
        {
            return id;
        }
    }

    public FlyType FlyType
    {
        set
        {
            flyType = value;
        }
        get
        {
            return flyType;
        }
    }

    public void Start()
    {
        if(LuaInject.HasPatch("Arrow", "Start")){
			LuaInject.CallPatch("Arrow", "Start",this);
			return ;
		}
    }

    public int Index
    {
        set
        {
            index = value;
        }
        get
        {
            return index;
        }
    }

    public SoldierActor Target
    {
        set
        {
            target = value;
        }
        get
        {
            return target;
        }
    }

    public void Reset(FlyType type)
    {
        if(LuaInject.HasPatch("Arrow", "Reset")){
			LuaInject.CallPatch("Arrow", "Reset",this,type);
			return ;
		}
        // Clears the per-flight state so that a reused instance starts at full opacity and unit
        // scale, not stuck and not yet hit.
        flyType = type;
        flyRange = 0;
        rotAngle = INIT_ANGLE;
        stickInLand = false;
        arrowImage.alpha = 1;
        catchTarget = false;
        transform.localScale = Vector3.one;
        // Only the speed depends on the type; rotSpeed and the launch position are set later by
        // ComputeInitParam.
        switch (type)
        {
            case FlyType.StraightLine:
                flySpeed = MAGIC_BALL_FLY_SPEED;
                break;
            case FlyType.Arc:
                flySpeed = ARC_ARROW_FLY_SPEED;
                break;
        }
    }

    public void Update()
    {
        if(LuaInject.HasPatch("Arrow", "Update")){
			LuaInject.CallPatch("Arrow", "Update",this);
			return ;
		}
        switch (flyType)
        {
            case FlyType.StraightLine:
                UpdateLineArrowPos();
                break;
            case FlyType.Arc:
                UpdateArcArrowDirAndPos();
                break;
        }
    }

    public void UpdateLineArrowPos()
    {
        if(LuaInject.HasPatch("Arrow", "UpdateLineArrowPos")){
			LuaInject.CallPatch("Arrow", "UpdateLineArrowPos",this);
			return ;
		}
        if (!catchTarget)
        {
            Vector3 curPos = transform.localPosition;
            if (target != null)
            {
                Vector3 targetPos = target.PosInBattleField;
                
                // The aim point is raised by the launch height so that it matches the height the
                // shot flies at.
                Vector3 finalTargetPos = targetPos;
                finalTargetPos.y += magicBallInitHeight;
                // Remaining vector before this frame's step, kept so that an overshoot can be
                // detected after moving.
                Vector3 toTargetDir = finalTargetPos - curPos;
                float delta = flySpeed * Time.deltaTime;
                flyRange += delta;
                
                // Movement follows the launch direction, not toTargetDir, so the shot does not
                // steer after a moving target.
                curPos += toTargetStraightDir * delta;
                transform.localPosition = curPos;
                
                Vector3 toTarget = finalTargetPos - curPos;
                if (target.IsAlive())
                {
                    // Counts as a hit within 5 units, or when each of the three components of the
                    // remaining vector has changed sign or reached zero since before the step,
                    // meaning the shot has passed the aim point; && binds tighter than ||, so the
                    // three sign checks form one group.
                    if (toTarget.magnitude <= 5 || toTarget.x * toTargetDir.x <= 0 &&
                    toTarget.y * toTargetDir.y <= 0 &&
                    toTarget.z * toTargetDir.z <= 0)
                    {
                        // Snaps onto the aim point and sets the flag, so later frames skip
                        // movement until the hit coroutine finishes.
                        catchTarget = true;
                        transform.localPosition = finalTargetPos;
                        StartCoroutine(LineArrowHit());
                    }
                }

            }
            // A shot that has flown more than 810 units (270 * 3) without a catch is hidden,
            // cleared and queued for collection.
            if (Mathf.Abs(flyRange) > 270 * 3)
            {
                gameObject.SetActive(false);
                Target = null;
                owner = null;
                ArrowManager.Instance.ToCollectArrow(this);
            }
        }
    }

    public IEnumerator LineArrowHit()
    {
         if(LuaInject.HasPatch("Arrow", "LineArrowHit")){
			object ret =LuaInject.CallPatch("Arrow", "LineArrowHit",this);
			yield return ret;
			yield break;
		}
        // Grows the ball to five times its size while fading it out over 0.2 seconds; the 0.21
        // second wait lets both tweens finish before damage is applied.
        TweenScale.Begin(gameObject, 0.2f, Vector3.one * 5f);
        TweenAlpha tAlpha = TweenAlpha.Begin(gameObject, 0.2f, 0);

        yield return new WaitForSeconds(0.21f);
        // Damage is applied after the effect; owner and Target are then cleared so that an idle
        // instance holds no soldier references.
        Target.BeAttacked(owner);
        Target = null;
        owner = null;
        gameObject.SetActive(false);
        ArrowManager.Instance.ToCollectArrow(this);
    }

    public void UpdateArcArrowDirAndPos()
    {
        if(LuaInject.HasPatch("Arrow", "UpdateArcArrowDirAndPos")){
			LuaInject.CallPatch("Arrow", "UpdateArcArrowDirAndPos",this);
			return ;
		}
        if (!stickInLand)
        {
            // Pitches the flight downward over time; at a rotSpeed of 110, an arrow goes from 60
            // degrees to 0 in about 0.55 seconds.
            rotAngle -= rotSpeed * Time.deltaTime;
            if (rotAngle < -90)
            {
                rotAngle = -90;
            }
            Quaternion rotation = Quaternion.AngleAxis(rotAngle, rotAxis);
            // The flight direction is the launch direction rotated by the current pitch about
            // rotAxis.
            Vector3 nextFlyDir = rotation * toTargetStraightDir;
            // The sprite is turned from facing right toward the launch direction; for shots whose
            // direction has x of zero or less, the pitch is applied with the opposite sign.
            if (toTargetStraightDir.x > 0)
            {
                transform.localRotation =
                    Quaternion.FromToRotation(Vector3.right, toTargetStraightDir) * rotation;
            }
            else
            {
                Quaternion fixRotation = Quaternion.AngleAxis(-rotAngle, rotAxis);
                transform.localRotation =
                    Quaternion.FromToRotation(Vector3.right, toTargetStraightDir) * fixRotation;
            }

            Vector3 nextPos = transform.localPosition;
            nextPos += nextFlyDir * flySpeed * Time.deltaTime;
            // Reaching stickHeightMax or lower means the arrow lands this frame.
            if (nextPos.y <= stickHeightMax)
            {
                float randomHeight = BeltaVel.Tool.RandomTool.Float(stickHeightMin, stickHeightMax);
                // Shortens the step so the arrow ends at the random height: stepping from y 40
                // toward y 10 with a chosen height of 20 gives (20-40)/(10-40), about 0.67 of the
                // step.
                float delta = (randomHeight - transform.localPosition.y) / (nextPos.y - transform.localPosition.y);
                nextPos = transform.localPosition + nextFlyDir * flySpeed * Time.deltaTime * delta;
                stickInLand = true;
                stickTimer = STICK_DURATION * RandomTool.Float(0.7f, 1.2f);
                // Arc damage is dealt on landing, not when the arrow meets the target's body.
                Target.BeAttacked(owner);
                Target = null;
                owner = null;
            }
            transform.localPosition = nextPos;
        }
        else
        {
            // While stuck, the references are cleared each frame.
            Target = null;
            owner = null;
            stickTimer -= Time.deltaTime;
            // Once the timer drops below zero the arrow is queued for collection; in the last
            // second its alpha falls linearly, so 0.5 seconds left gives an alpha of 0.5.
            if (stickTimer < 0)
            {
                ArrowManager.Instance.ToCollectArrow(this);
            }
            else if (stickTimer < STICK_FADE_DURATION)
            {
                arrowImage.alpha = stickTimer / STICK_FADE_DURATION;
            }
        }
    }

    public void ComputeStraightLineInitParam(SoldierActor _owner, SoldierActor target)
    {
        if(LuaInject.HasPatch("Arrow", "ComputeStraightLineInitParam")){
			LuaInject.CallPatch("Arrow", "ComputeStraightLineInitParam",this,_owner,target);
			return ;
		}
        owner = _owner;

        transform.localRotation.Set(0, 0, 0, 0);

        // Direction and distance come from the soldiers' battlefield positions, before any launch
        // height is added.
        Vector3 toTargetStraightDirVector = target.PosInBattleField - owner.PosInBattleField;
        toTargetStraightDistance = toTargetStraightDirVector.magnitude;
        toTargetStraightDir = toTargetStraightDirVector.normalized;
    }

    public void ComputeInitParam(SoldierActor _owner, SoldierActor target)
    {
        if(LuaInject.HasPatch("Arrow", "ComputeInitParam")){
			LuaInject.CallPatch("Arrow", "ComputeInitParam",this,_owner,target);
			return ;
		}
        owner = _owner;
        // Both flight types need the straight-line direction and distance first.
        ComputeStraightLineInitParam(owner, target);
        if (flyType == FlyType.StraightLine)
        {
           
            Vector3 initLocalPos = owner.PosInBattleField;
            if (owner.IsHero)
            {
                magicBallInitHeight = MAGIC_BALL_INIT_HEIGHT_FOR_HERO;
            }
            else
            {
                magicBallInitHeight = MAGIC_BALL_INIT_HEIGHT;
            }
            // A magic ball starts at the shooter's position raised by 90 for heroes and by 60
            // otherwise.
            initLocalPos.y += magicBallInitHeight;
            transform.localPosition = initLocalPos;
            // The ball's rotation is left to BattleUI's billboard handling;
            // ArrowManager.KeepArrowsBillBoard also sets the rotation of all live balls.
            BattleUI.Instance.KeepBillBoard(transform);
        }
        else if (flyType == FlyType.Arc)
        {
            Vector3 initLocalPos = owner.PosInBattleField;
            if (owner.IsHero)
            {
                initLocalPos.y += ARC_ARROW_INIT_HEIGHT_KNIGHT;
            }
            else
            {
                initLocalPos.y += ARC_ARROW_INIT_HEIGHT_FOOT_MAN;
            }
            transform.localPosition = initLocalPos;
            // The turn rate scales inversely with distance: at 400 units the scale is 2 and at
            // 1600 units it is 0.5, so far shots pitch down more slowly and travel farther before
            // landing.
            float scale = MAGIC_BALL_FLY_SPEED / toTargetStraightDistance;
            float rotScale = 1;
            if (target.IsMoving())
            {
                // A moving target speeds up the turn slightly: a MoveSpeed of 110 gives a factor
                // of 1.15.
                rotScale = (1 + ((target.MoveSpeed / INIT_ROT_SPEED) * 0.15f));
            }
            rotSpeed = INIT_ROT_SPEED * RandomTool.Float(0.97f, 1.03f) * scale * rotScale;
            // The pitch axis is the launch direction turned -90 degrees about the vertical axis.
            rotAxis = Quaternion.Euler(0, -90, 0) * toTargetStraightDir;
        }
    }
}
