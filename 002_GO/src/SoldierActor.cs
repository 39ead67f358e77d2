/*
 * Drives one battlefield soldier or hero as a per-frame state machine. Update ticks the attack
 * cooldown and calls StateUpdate, which moves the actor toward a formation slot, a troop point or
 * its Target, and switches states through ChangeState. Positions are kept relative to the owning
 * Troop: BasePos is the local position and PosInBattleField adds MyTroop.BasePos, while position
 * and scale writes are multiplied by perspectiveScale taken from the troop's currentScaleByCount.
 * Every method and setter with a body first asks LuaInject for a patch under its own name; when
 * one exists, the patch runs instead and the C# body is skipped. Attacks flow from the animation's
 * Action_On_Attack event into OnAttack, then to the target's BeAttacked or an arrow, and deaths
 * are handed back to the troop through ApplyDie.
 */
using UnityEngine;
using BeltaVel.Tool;
using Spine;

public class SoldierActor : MonoBehaviour
{
    public const int SORTING_ORDER_SAME_ORDER_COUNT = 10;
    public const float BATTLE_FIELD_Y_MAX = 700f;
    public const float SOLDIER_PERSPECTIVE_SCALE_MIN  = 0.55f;
    public const float SOLDIER_PERSPECTIVE_SCALE_MAX  = 1.1f;
    /// <summary>
    /// Base movement in units per second; UpdatePos multiplies the speed by Time.deltaTime.
    /// MoveSpeed scales it by MyTroop.SpeedFactor.
    /// </summary>
    public const float MOVE_SPEED = 110;
    /// <summary>
    /// Half of melee reach: the Target setter adds this to the target's width to form catchSpace.
    /// </summary>
    public float actorWidth;
    /// <summary>
    /// Alpha lost per second when fading out. Fading in uses this times SLOW_SPEED_FACTOR, so 0.9 ×
    /// 0.7 = 0.63 per second.
    /// </summary>
    public const float ACTOR_FADE_SPEED = 0.9f;
    public const float HERO_SCALE_4 = 1.8f;
    /// <summary>
    /// Used as the base Spine time scale for a run at normal speed, not as a transform scale.
    /// </summary>
    public const float HERO_SCALE_3 = 1.5f;
    /// <summary>
    /// Reach of archers before troop scaling, e.g. 800 × currentScaleByCount 0.5 = 400 units.
    /// </summary>
    public const float ARCHER_CATCH_SPACE = 800;
    /// <summary>
    /// Base seconds between attack animations; RoundReset multiplies it by RandomTool.Float(0.8f,
    /// 1.2f) once per round.
    /// </summary>
    public const float ATTACK_INTERVAL = 1.1f;
    /// <summary>
    /// Seconds spent in Idle after an Attack loses touch with its target, before returning to Move.
    /// </summary>
    public const float FIND_LOSE_TARGET_INTERVAL = 0.3f;
    /// <summary>
    /// Applied to slow moves (MoveToPos, InOrder) and to the fade-in rate in UpdateFade.
    /// </summary>
    public const float SLOW_SPEED_FACTOR = 0.7f;
    /// <summary>
    /// ExitBattle makes ChangeState ignore every request except the three death states and Respawn.
    /// </summary>
    public enum SoldierBattleState
    {
        RealBattle, // 真实战斗中
        EnterBattleField, // 进入战场
        NonBattle,   // 非战斗状态
        ExitBattle, // 退出战场状态，不能再进入战斗状态
    }
    public enum State
    {
        None,
        Idle,
        DoFormation,
        Move,
        Attack,
        MoveToPos,
        InOrder,
        BackQueue,
        BackQueueInOrder,
        PerformSkill,
        Dead,
        HitBackDead,
        HitFlyDead,
        Fade,
        Hide,
        Respawn,
    }
    public Soldier soldier;
    public Soldier Soldier
    {
        get {
            return soldier;
        }
        set {
            soldier = value;
        }
    }
    public ActorAnim anim;
    /// <summary>
    /// Heroes return HeroActor.HeroAnim, and the setter always writes the anim field. isHero must
    /// only be true on a HeroActor, or the cast throws.
    /// </summary>
    public ActorAnim Anim
    {
        get {
            if (isHero) return ((HeroActor)this).HeroAnim;
            return anim;
        }
        set {
            anim = value;
        }
    }
    public bool isHero;
    public bool IsHero
    {
        get {
            return isHero;
        }
        set {
            isHero = value; 
        }
    }
    public bool hasSelfAvatar;
    public bool isEnable;
    public bool IsEnable
    {
        get {
            return isEnable;
        }
        set {
            isEnable = value;
        }
    }
    /// <summary>
    /// E.g. SpeedFactor 1.2 gives 110 × 1.2 = 132 units per second, before SetSpeed's random and
    /// factor multipliers.
    /// </summary>
    public float MoveSpeed
    {
        get {
            return MOVE_SPEED * MyTroop.SpeedFactor;
        }
    }
    public float RealMoveSpeed
    {
        get {
            return realMoveSpeed;
        }
    }
    public SoldierActor target;
    /// <summary>
    /// Setting a non-null target recomputes catchSpace, the distance at which UpdatePos stops and
    /// CanTouchTarget succeeds. Setting null leaves catchSpace unchanged.
    /// </summary>
    public SoldierActor Target
    {
        get {
            return target;
        }
        set {
            if (LuaInject.HasPatch("SoldierActor", "Target"))
            {
                LuaInject.CallPatch("SoldierActor", "Target", this, value);
                return;
            }
            target = value;
			if (target != null)
            {
                // Heroes with their own avatar, and any actor of a non-archer troop, use body
                // widths. E.g. widths 30 and 40 at scale 0.5 give (30 + 40) × 0.5 = 35. OnAttack
                // uses the inverse of this test to choose arrows.
                if ((isHero && hasSelfAvatar) || !MyTroop.IsArcher)
                {
                    catchSpace = (actorWidth + Target.actorWidth) * MyTroop.currentScaleByCount;
                } else
                {
                    catchSpace = ARCHER_CATCH_SPACE * MyTroop.currentScaleByCount;
                }
             
            }
        }
    }
    public Troop myTroop;
    public Troop MyTroop
    {
        get {
            return myTroop;
        }
        set {
            myTroop = value; 
        }
    }
    /// <summary>
    /// True once UpdatePos has reached its destination. State-change methods clear it so the next
    /// UpdatePos moves again.
    /// </summary>
    public bool arrive = false;
    public bool CatchTarget
    {
        get {
            return arrive;
        }
    }
    /// <summary>
    /// Troop-level point for State.MoveToPos; UpdatePos adds ScaleOriginPos, so each actor keeps
    /// its formation offset around it.
    /// </summary>
    public Vector3 moveTargetPos;
    public Vector3 MoveTargetPos
    {
        set {
            moveTargetPos = value;
        }
    }

    /// <summary>
    /// Unscaled scale captured by RecordOriginTransform; BaseScale and the perspective factor are
    /// multiplied onto it.
    /// </summary>
    public Vector3 originScale;
    public Vector3 baseScale;
    /// <summary>
    /// Factor copied from MyTroop.currentScaleByCount by UpdatePerspectiveScale; multiplies both
    /// localScale and the formation offset.
    /// </summary>
    public float perspectiveScale;
    /// <summary>
    /// Unscaled slot offset inside the troop. ApplyFormation moves it toward formationPos, and
    /// UpdatePos returns the actor to it.
    /// </summary>
    public Vector3 originPos = Vector3.zero;
    public Vector3 OriginPos
    {
        get{
            return originPos;
        }
        set {
            originPos = value;
        }
    }
    /// <summary>
    /// E.g. originPos (40, 0, -20) with perspectiveScale 0.5 gives (20, 0, -10).
    /// </summary>
    public Vector3 ScaleOriginPos
    {
        get {
            return originPos * perspectiveScale;
        }
    }
    /// <summary>
    /// Destination for originPos; ApplyFormation either snaps originPos to it or steps toward it.
    /// </summary>
    public Vector3 formationPos;
    public Vector3 FormationPos
    {
        get {
            return formationPos;
        }
        set {
            formationPos = value;
        }
    }
    /// <summary>
    /// Set by ApplyFormation when the stepped originPos reaches formationPos.
    /// </summary>
    public bool hasApplyFormation = false;
    public bool HasApplyFormation
    {
        get {
            return hasApplyFormation;
        }
        set {
            hasApplyFormation = value;
        }
    }
    public Vector3 basePos;
    /// <summary>
    /// Fixed battlefield point held during State.Fade, so the actor stays put while the troop
    /// moves.
    /// </summary>
    public Vector3 battleFieldPos;
    /// <summary>
    /// Remembered so RoundReset can reapply the same randomised or plain speed mode.
    /// </summary>
    public bool randomSpeed;
    /// <summary>
    /// Seconds left in a hit-back or hit-fly motion; StateUpdate counts it down and moves the actor
    /// only while it is positive.
    /// </summary>
    public float deadTimer;
    /// <summary>
    /// Upper bound on the respawn fade-in, set to 1 second by EnterState(Respawn).
    /// </summary>
    public float respawnTimer;

    /// <summary>
    /// Awake and Start have no C# body beyond the patch check, so they act only when a patch is
    /// registered.
    /// </summary>
    public void Awake()
    {
        if (LuaInject.HasPatch("SoldierActor", "Awake"))
        {
            LuaInject.CallPatch("SoldierActor", "Awake", this);
            return;
        }

    }

    public void Start()
    {
        if (LuaInject.HasPatch("SoldierActor", "Start"))
        {
            LuaInject.CallPatch("SoldierActor", "Start", this);
            return;
        }

    }

    /// <summary>
    /// Does nothing for an actor that is not alive. Otherwise it resets state and clears
    /// attackTimer, so the first attack can fire on the next Attack frame.
    /// </summary>
    public void Init()
    {
        if (LuaInject.HasPatch("SoldierActor", "Init"))
        {
            LuaInject.CallPatch("SoldierActor", "Init", this);
            return;
        }

        if (IsAlive())
        {
            Reset();
            attackTimer = 0;

        }
    }

    /// <summary>
    /// Full reset for a living actor. It goes to Idle, restores the scaled slot position and scale,
    /// drops the target and reach, and restores plain speed. RoundReset then clears the per-round
    /// timers.
    /// </summary>
    public void Reset()
    {
        if (LuaInject.HasPatch("SoldierActor", "Reset"))
        {
            LuaInject.CallPatch("SoldierActor", "Reset", this);
            return;
        }

        if (IsAlive())
        {
            Anim.Reset();
            if (Anim.AnimState != null)
            {
                // Provisional time scale; SetSpeed below overwrites it from the real/base speed
                // ratio.
                Anim.AnimState.TimeScale = HERO_SCALE_3;
            }
            ChangeState(State.Idle);
            UpdateScaleBasePos();
            BaseScale = originScale;
            target = null;
            catchSpace = 0;
            randomSpeed = false;
            SetSpeed(randomSpeed);

            // Hits a hero can take this round before BeAttacked hands it to ApplyDie; non-heroes
            // die on the first hit.
            heroBeAttackedCount = 2;
            RoundReset();
        }
    }

    /// <summary>
    /// Per-round reset. Unlike Reset, it keeps the target and position but re-rolls the attack
    /// interval and clears the attack and find-target timers. It also runs for dead actors, apart
    /// from the state change.
    /// </summary>
    public void RoundReset()
    {
        if (LuaInject.HasPatch("SoldierActor", "RoundReset"))
        {
            LuaInject.CallPatch("SoldierActor", "RoundReset", this);
            return;
        }

        if (IsAlive())
        {
            ChangeState(State.Idle);
        }
        arrive = false;
        SetSpeed(randomSpeed);
        // E.g. if RandomTool.Float returns 1.1, the interval becomes 1.1 × 1.1 = 1.21 seconds.
        attackInterval = ATTACK_INTERVAL * RandomTool.Float(0.8f, 1.2f);
        attackTimer = 0;
        findTargetTimer = 0;

        ArrangeActor();
    }
     
    /// <summary>
    /// Switches to randomised speed boosted by 1.3; randomSpeed stays true, so RoundReset later
    /// reapplies randomness without the boost.
    /// </summary>
    public void Rush()
    {
        if (LuaInject.HasPatch("SoldierActor", "Rush"))
        {
            LuaInject.CallPatch("SoldierActor", "Rush", this);
            return;
        }

        randomSpeed = true;
        SetSpeed(randomSpeed, 1.3f);
    }

    public float realMoveSpeed;
    /// <summary>
    /// Sets realMoveSpeed and matches the run animation rate to it. E.g. MoveSpeed 110, factor 1.3
    /// and random 1.0 give 143 units per second and a time scale of 143 / 110 × 1.5 = 1.95.
    /// </summary>
    public void SetSpeed(bool random, float factor = 1f)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetSpeed"))
        {
            LuaInject.CallPatch("SoldierActor", "SetSpeed", this, random, factor);
            return;
        }

        if (random)
        {
            realMoveSpeed = MoveSpeed * RandomTool.Float(0.8f, 1.2f) * factor;
        }
        else
        {
            realMoveSpeed = MoveSpeed * factor;
        }
   
        // Heroes set their time scale through HeroActor; other actors write AnimState directly,
        // which must already exist.
        if (isHero)
        {
            ((HeroActor)this).SetAnimTimeScale(RealMoveSpeed / MoveSpeed * HERO_SCALE_3);
        } else
        {
            Anim.AnimState.TimeScale = RealMoveSpeed / MoveSpeed * HERO_SCALE_3;
        }
    }

    /// <summary>
    /// Stopping distance toward the target, computed in the Target setter; zero after Reset.
    /// </summary>
    public float catchSpace = 0;
    /// <summary>
    /// Seconds spent in BackQueueInOrder; EnterState clears it, and StateUpdate leaves that state
    /// after 0.1 seconds.
    /// </summary>
    public float inOrderTimer = 0;

    /// <summary>
    /// Has no C# body; it acts only through a patch. RoundReset calls it at the end of every round
    /// reset.
    /// </summary>
    public void ArrangeActor()
    {
        if (LuaInject.HasPatch("SoldierActor", "ArrangeActor"))
        {
            LuaInject.CallPatch("SoldierActor", "ArrangeActor", this);
            return;
        }
    }

    // 记录最初设定值
    public void RecordOriginTransform()
    {
        if (LuaInject.HasPatch("SoldierActor", "RecordOriginTransform"))
        {
            LuaInject.CallPatch("SoldierActor", "RecordOriginTransform", this);
            return;
        }

        // Must run while the transform still holds the unscaled values, because UpdateScaleBasePos
        // then rewrites localPosition as originPos × perspectiveScale, and a later call would
        // capture that scaled value.
        originScale = transform.localScale;
        BaseScale = originScale;
        originPos = transform.localPosition;

        UpdateScaleBasePos();
    }

    /// <summary>
    /// Refreshes the perspective factor and scale from the troop, then places the actor at its
    /// scaled slot inside the troop.
    /// </summary>
    public void UpdateScaleBasePos()
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdateScaleBasePos"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdateScaleBasePos", this);
            return;
        }

        UpdatePerspectiveScale(MyTroop.currentScaleByCount);
         
        transform.localPosition = originPos * perspectiveScale;
    }

    /// <summary>
    /// The position relative to the troop, read directly from transform.localPosition.
    /// </summary>
    public Vector3 BasePos
    {
        get{
            return transform.localPosition;
        }
        set{
            if (LuaInject.HasPatch("SoldierActor", "BasePos"))
            {
                LuaInject.CallPatch("SoldierActor", "BasePos", this, value);
                return;
            }

            transform.localPosition = value;

            // Each position write refreshes the perspective factor and resets BaseScale to
            // originScale, so any other BaseScale value is overwritten by the next move.
            UpdatePerspectiveScale(MyTroop.currentScaleByCount);

        }
    }
    /// <summary>
    /// Troop position plus local position; all distance and movement maths in this class works in
    /// this space.
    /// </summary>
    public Vector3 PosInBattleField
    {
        get {
            return MyTroop.BasePos + BasePos;
        }
    }

    /// <summary>
    /// The transform scale is always written as baseScale × perspectiveScale, e.g. (1, 1, 1) at
    /// 0.55 gives (0.55, 0.55, 0.55).
    /// </summary>
    public Vector3 BaseScale
    {
        get{
            return baseScale; 
        }
        set{
            if (LuaInject.HasPatch("SoldierActor", "BaseScale"))
            {
                LuaInject.CallPatch("SoldierActor", "BaseScale", this, value);
                return;
            }

            baseScale = value;
            transform.localScale = baseScale * perspectiveScale;
        }
    }

    /// <summary>
    /// Its own patch hook, separate from ApplyDirection; without a patch it just forwards.
    /// </summary>
    public void SetDirection(float dir)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetDirection"))
        {
            LuaInject.CallPatch("SoldierActor", "SetDirection", this, dir);
            return;
        }

        ApplyDirection(dir);
    }

    /// <summary>
    /// Callers pass either MyTroop.Direction or the x component of the vector toward the
    /// destination or target.
    /// </summary>
    public virtual void ApplyDirection(float dir)
    { 
        if (LuaInject.HasPatch("SoldierActor", "ApplyDirection"))
        {
            LuaInject.CallPatch("SoldierActor", "ApplyDirection", this, dir);
            return;
        }

        if (IsHero)
        {
            ((HeroActor)this).ApplyDirection(dir);
        } else
        {
            Anim.ApplyDirection(dir);
        }
    }


    /// <summary>
    /// Starts as RealBattle; only ExitBattle changes ChangeState's behaviour.
    /// </summary>
    public SoldierBattleState battleState = SoldierBattleState.RealBattle;
    public SoldierBattleState BattleState
    {
        get {
            return battleState;
        }
        set {
            battleState = value;
        }
    }
     
    /// <summary>
    /// Enters formation movement at a plain 0.8 speed factor. Clearing Target goes through the
    /// setter, so a Target patch also sees the null.
    /// </summary>
    public void DoFormation()
    {
        if (LuaInject.HasPatch("SoldierActor", "DoFormation"))
        {
            LuaInject.CallPatch("SoldierActor", "DoFormation", this);
            return;
        }

        if (IsAlive())
        {
      
            ChangeState(State.DoFormation);
        }

        arrive = false;
        Target = null;

      
        randomSpeed = false;
        SetSpeed(randomSpeed, 0.8f);  
    }

    /// <summary>
    /// Sends the actor back toward its scaled slot in the troop; EnterState(BackQueue) picks a
    /// randomised speed.
    /// </summary>
    public void Back()
    {
        if (LuaInject.HasPatch("SoldierActor", "Back"))
        {
            LuaInject.CallPatch("SoldierActor", "Back", this);
            return;
        }

        if (IsAlive())
        {
            ChangeState(State.BackQueue);
        }
        arrive = false;
        Target = null;
    }
    /// <summary>
    /// Troop centre captured once by InOrder, so later troop movement does not shift the InOrder
    /// destination.
    /// </summary>
    public Vector3 troopCenterPos;
    /// <summary>
    /// Moves toward moveTargetPos plus the actor's slot offset, at 0.7 speed when slowSpeed is set,
    /// randomised when _randomSpeed is set.
    /// </summary>
    public void MoveToPos(bool slowSpeed, bool _randomSpeed)
    {
        if (LuaInject.HasPatch("SoldierActor", "MoveToPos"))
        {
            LuaInject.CallPatch("SoldierActor", "MoveToPos", this, slowSpeed, _randomSpeed);
            return;
        }

        if (IsAlive())
        {
            ChangeState(State.MoveToPos);
        }
        arrive = false;
        Target = null;

        float factor = 1f;
        if (slowSpeed)
        {
            factor = SLOW_SPEED_FACTOR;
        }
        this.randomSpeed = _randomSpeed;
        SetSpeed(this.randomSpeed, factor); 
     }

    /// <summary>
    /// EnterState(InOrder) applies randomised 0.7 speed before troopCenterPos is captured; the
    /// first UpdatePos comes on a later frame, by which time both are set.
    /// </summary>
    public void InOrder()
    {
        if (LuaInject.HasPatch("SoldierActor", "InOrder"))
        {
            LuaInject.CallPatch("SoldierActor", "InOrder", this);
            return;
        }

        if (IsAlive())
        {
            ChangeState(State.InOrder);
        }
  
        arrive = false;
        Target = null;
       
        troopCenterPos = MyTroop.TroopCenterPos;
    }


    /// <summary>
    /// Starts as Idle, so ChangeState(Idle) on a fresh actor does nothing: no animation and no
    /// facing are applied.
    /// </summary>
    public State currentState = State.Idle;
    public State CurrentState
    {
        get { 
            return currentState; 
        }
    }
    /// <summary>
    /// The cooldown keeps falling in every state, so an actor entering Attack after a long move
    /// attacks on its first Attack frame.
    /// </summary>
    public void Update()
    {
        if (LuaInject.HasPatch("SoldierActor", "Update"))
        {
            LuaInject.CallPatch("SoldierActor", "Update", this);
            return;
        }

        if (gameObject.activeSelf)
        {
            if (attackTimer > 0)
            {
                attackTimer -= Time.deltaTime;
            }
       
            StateUpdate();
        }
    }

    /// <summary>
    /// The single entry point for state changes; EnterState can read the new CurrentState only
    /// because it is assigned before the animation and enter steps.
    /// </summary>
    public void ChangeState(State _state)
    {
        if (LuaInject.HasPatch("SoldierActor", "ChangeState"))
        {
            LuaInject.CallPatch("SoldierActor", "ChangeState", this, _state);
            return;
        }

        // After ExitBattle, only death or respawn transitions are accepted; any other request is
        // silently dropped.
        if (BattleState == SoldierBattleState.ExitBattle && 
            _state != State.Dead && 
            _state != State.HitBackDead && 
            _state != State.HitFlyDead && 
            _state != State.Respawn)
        {
        
            return;
        }

        // Repeating the current state is a no-op, so animations do not restart and enter effects
        // do not repeat.
        if (_state != CurrentState)
        {
       
            ExitState();
            currentState = _state;
            PlayCurrentAnim();
            EnterState();
        }
    }

    /// <summary>
    /// Side effects that run once on entering a state; most states have none here.
    /// </summary>
    public void EnterState()
    {
        if (LuaInject.HasPatch("SoldierActor", "EnterState"))
        {
            LuaInject.CallPatch("SoldierActor", "EnterState", this);
            return;
        }

        switch (CurrentState)
        {
            case State.Idle:
                ApplyDirection(MyTroop.Direction);
                break;
            case State.Move:
        
                break;
            case State.Attack:
                break;
            case State.PerformSkill:
                break;
            case State.Dead:
                break;
            case State.HitBackDead:
                break;
            case State.HitFlyDead:
                break;
            case State.InOrder:
                // InOrder uses randomised speed at 0.7, overriding what the caller set earlier.
                SetSpeed(true, SLOW_SPEED_FACTOR);
                break;
            case State.MoveToPos:
                break;
            case State.BackQueue:
                // Going back to the queue always uses randomised full speed.
                SetSpeed(true);
                break;
            case State.BackQueueInOrder:
                inOrderTimer = 0;
                break;
            case State.Hide:
                // Hides only UISprite children; the Spine skeleton's alpha is not touched.
                UISprite[] childSprites = GetComponentsInChildren<UISprite>();
                foreach (UISprite sprite in childSprites)
                {
                    sprite.alpha = 0;
                }
                break;
            case State.Respawn:
                // Reactivates the object, makes the skeleton invisible and tilts it 35 degrees
                // around x; StateUpdate then fades it in for up to respawnTimer seconds.
                gameObject.SetActive(true);
                Anim.SkeletonAnimation.Skeleton.A = 0;
                respawnTimer = 1f;
                transform.localRotation = Quaternion.Euler(new Vector3(35, 0, 0));
                break;
        }
    }
    // 退出当前状态
    public void ExitState()
    {
        // Every case is empty, so without a patch leaving a state has no side effect.
        if (LuaInject.HasPatch("SoldierActor", "ExitState"))
        {
            LuaInject.CallPatch("SoldierActor", "ExitState", this);
            return;
        }

        switch (CurrentState)
        {
            case State.Idle:
                break;
            case State.Move:
                break;
            case State.Attack:
                break;
            case State.PerformSkill:
                break;
            case State.Dead:
            case State.HitBackDead:
            case State.HitFlyDead:
                break;
            case State.Respawn:
                break;
	    }
    }
     

    /// <summary>
    /// Per-frame behaviour of the current state. Only one state runs per frame, and transitions
    /// take effect on the next frame's switch.
    /// </summary>
    public void StateUpdate()
    {
        if (LuaInject.HasPatch("SoldierActor", "StateUpdate"))
        {
            LuaInject.CallPatch("SoldierActor", "StateUpdate", this);
            return;
        }

        switch (CurrentState)
        {
            case State.Idle:
                // The countdown runs only when positive; Attack sets it to 0.3 on losing touch, so
                // 0.3 seconds later the actor returns to Move.
                if (findTargetTimer > 0)
                {
                    findTargetTimer -= Time.deltaTime;
                    if (findTargetTimer <= 0)
                    {
                        if (IsAlive())
                        {
                            ChangeState(State.Move);
                        }
                    }
                }
                break;
            case State.DoFormation:
                UpdatePos();
                break;
            case State.Move:
                // Replaces a missing or dead target before moving; GetAnotherTarget may switch the
                // state to Idle, but UpdatePos still runs this frame.
                if (Target == null || !Target.IsAlive())
                {
                    GetAnotherTarget();
                }
                UpdatePos();
                break;
            case State.Attack:

                if (Target != null)
                {
                    if (Target.IsAlive())
                    {
                        // The target drifted beyond catchSpace: back off to Idle and retry
                        // movement after FIND_LOSE_TARGET_INTERVAL.
                        if (!CanTouchTarget())
                        {
                            arrive = false;
                            if (IsAlive())
                            {
                                ChangeState(State.Idle);
                            }
                            findTargetTimer = FIND_LOSE_TARGET_INTERVAL;
                            break;
                        }
                    }
                    else
                    {
                        // A dead target is replaced, but this frame still falls through to the
                        // cooldown check below.
                        GetAnotherTarget();
                    }

                    // Starts one attack animation per interval; damage itself comes later through
                    // OnAttack.
                    if (attackTimer <= 0)
                    {
                        PlayAttackAnim();
                        attackTimer = attackInterval;
                    }
                }
                else
                {
                    GetAnotherTarget();
                }
                break;
            case State.MoveToPos:
                UpdatePos();
                break;
            case State.InOrder:
                UpdatePos();
                break;
            case State.BackQueue:
                UpdatePos();
                // Actors returning to the queue also fade back in if they were partly transparent.
                if (Anim.SkeletonAnimation.Skeleton.A < 1f)
                {
                    UpdateFade(false);
                }
                break;
            case State.BackQueueInOrder:
                // Holds BackQueueInOrder for just over 0.1 seconds before Idle.
                inOrderTimer += Time.deltaTime;
                if (inOrderTimer > 0.1f)
                {
                    if (IsAlive())
                    {
                        ChangeState(State.Idle);
                    }
                }
                break;
            case State.PerformSkill:
                break;
            case State.Dead:
                break;
            case State.HitBackDead:
                // The hit-back slide runs only while deadTimer is positive; afterwards the actor
                // rests where it landed.
                if (deadTimer > 0)
                {
                    deadTimer -= Time.deltaTime;
                    UpdateHitBack();
                }
                break;
            case State.HitFlyDead:
          
                if (deadTimer > 0)
                {
                    deadTimer -= Time.deltaTime;
                    UpdateFlyOut();
        
                }
  
                break;
            case State.Fade:
                UpdateFade(true);
                // Re-derives the local position from the fixed battlefield point each frame,
                // cancelling any troop movement.
                BasePos = battleFieldPos - MyTroop.BasePos;
                break;
            case State.Respawn:
                // At 0.63 alpha per second, a fade-in from 0 needs about 1.6 seconds, so the
                // 1-second timer usually ends the respawn at about 0.63 alpha, which is then
                // forced to 1.
                respawnTimer -= Time.deltaTime;
                UpdateFade(false);
                if (Anim.SkeletonAnimation.Skeleton.A >= 1f || respawnTimer <= 0)
                {
                    Anim.SkeletonAnimation.Skeleton.A = 1f;
                  
                    // RoundReset may switch to Idle and GetAnotherTarget to Move or Idle; the
                    // final ChangeState below still decides the state.
                    RoundReset();
                    GetAnotherTarget();
                    if (MyTroop.Fighting)
                    {
                        ChangeState(State.Attack);
                    } else
                    {
                        ChangeState(State.BackQueue);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Stores a straight knock-back: direction, duration and starting speed, which UpdateHitBack
    /// reduces by 300 per second.
    /// </summary>
    public void SetHitBack(Vector3 hitDir, float flyTime, float flySpeed)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetHitBack"))
        {
            LuaInject.CallPatch("SoldierActor", "SetHitBack", this, hitDir, flyTime, flySpeed);
            return;
        }

        this.hitDir = hitDir;
        deadTimer = flyTime;
        flyTotalTime = flyTime;
        this.flySpeed = flySpeed;
    }

    /// <summary>
    /// Like SetHitBack, with a vertical launch speed and a rotation speed; it also re-arms the
    /// one-shot die animation in UpdateFlyOut.
    /// </summary>
    public void SetHitFly(Vector3 hitDir, float flyTime, float flySpeed, float flySpeedY, float rotateSpeed)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetHitFly"))
        {
            LuaInject.CallPatch("SoldierActor", "SetHitFly", this, hitDir, flyTime, flySpeed, flySpeedY, rotateSpeed);
            return;
        }

        this.hitDir = hitDir;
        deadTimer = flyTime;
        flyTotalTime = flyTime;
        this.flySpeed = flySpeed;
        this.flySpeedY = flySpeedY;
        flySpeedYStart = flySpeedY;
        this.rotateSpeed = rotateSpeed;
        hasPlayDieAnim = false;
        flyAngle = 0;
    }

    /// <summary>
    /// E.g. flySpeed 600 becomes 595 after a 1/60 second frame, and the actor moves 595 / 60 ≈ 9.9
    /// units along hitDir.
    /// </summary>
    public void UpdateHitBack()
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdateHitBack"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdateHitBack", this);
            return;
        }

        flySpeed -= 300 * Time.deltaTime;
        // hitDir is normalised, so only its direction matters; its length has no effect on speed.
        Vector3 flyTargetPos = PosInBattleField + hitDir.normalized * flySpeed * Time.deltaTime;

        BasePos = flyTargetPos - MyTroop.BasePos;
    }

    public Vector3 hitDir;
    public float flySpeed;
    public float flySpeedY;
    public float flySpeedYStart;
    public float rotateSpeed;
    public float flyTotalTime;

    public bool hasPlayDieAnim = false;
    public float flyAngle = 0;
    /// <summary>
    /// Moves along hitDir while applying 3000 units per second squared of downward acceleration to
    /// the vertical speed, giving an arc in battlefield y.
    /// </summary>
    public void UpdateFlyOut()
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdateFlyOut"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdateFlyOut", this);
            return;
        }

        flySpeed -= 300 * Time.deltaTime;
        // Both speeds fall before they are used, so the first frame already moves slightly slower
        // than the launch values.
        flySpeedY -= 3000 * Time.deltaTime;
        
        // Freezes the arc once the fall speed reaches 95% of the launch speed, roughly back at
        // launch height. E.g. flySpeedYStart 1500 stops after (1500 + 1425) / 3000 ≈ 0.98 seconds.
        if (flySpeedY <= -flySpeedYStart * 0.95f)
        {
            return;
        }
        Vector3 flyTargetPos = PosInBattleField + hitDir.normalized * flySpeed * Time.deltaTime;
        float newY = flyTargetPos.y + flySpeedY * Time.deltaTime;
        flyTargetPos = new Vector3(flyTargetPos.x, newY, flyTargetPos.z);

        BasePos = flyTargetPos - MyTroop.BasePos;
        
        if (!hasPlayDieAnim)
        {
            // Plays the die animation once, after the first 0.1 seconds of flight; StateUpdate has
            // already decremented deadTimer before this call.
            if (deadTimer < flyTotalTime - 0.1f)
            {
                hasPlayDieAnim = true;
                Anim.PlayAnim(ActorAnim.anim_name_die, false);
            }
           
        }
    }
   
    /// <summary>
    /// Starts at 3, but Reset sets it to 2 before each battle.
    /// </summary>
    public int heroBeAttackedCount = 3;
    /// <summary>
    /// Asks the troop for a replacement target; the result is used here only to choose Move (found)
    /// or Idle (none). Dead actors do nothing.
    /// </summary>
    public void GetAnotherTarget()
    {
        if (LuaInject.HasPatch("SoldierActor", "GetAnotherTarget"))
        {
            LuaInject.CallPatch("SoldierActor", "GetAnotherTarget", this);
            return;
        }

        if (IsAlive())
        {
            SoldierActor target = MyTroop.GetAnotherTarget(this);
            if (target != null)
            {
                arrive = false;
                ChangeState(State.Move);
            }
            else
            {
                ChangeState(State.Idle);
            }
        }
    }

    /// <summary>
    /// Moves the slot offset originPos toward formationPos. Immediately snaps originPos without
    /// moving the transform; otherwise it steps at 0.4 × RealMoveSpeed, e.g. 110 gives 44 units per
    /// second, and shifts the transform by the same step.
    /// </summary>
    public void ApplyFormation(bool immediately)
    {
        if (LuaInject.HasPatch("SoldierActor", "ApplyFormation"))
        {
            LuaInject.CallPatch("SoldierActor", "ApplyFormation", this, immediately);
            return;
        }

        if (immediately)
        {
            OriginPos = FormationPos;
        } else
        {
            Vector3 deltaPos = FormationPos - OriginPos;
            float speed = RealMoveSpeed * 0.4f;
            Vector3 p = deltaPos.normalized * speed * Time.deltaTime;
            Vector3 newOriginPos = OriginPos + p; 
            Vector3 vecLeft = FormationPos - newOriginPos;
            // Arrival needs both being within 3 units and having reached or passed the goal on x
            // or z. At arrival, p becomes the exact remainder, so the transform lands in step with
            // originPos.
            bool arrive = vecLeft.magnitude <= 3f && (vecLeft.x * deltaPos.x <= 0 || vecLeft.z * deltaPos.z <= 0);
            // 到达了设定点
            if (arrive)
            {
                p = FormationPos - OriginPos;
                OriginPos = FormationPos;
                hasApplyFormation = true;
            } else
            {
                OriginPos = newOriginPos;
            }
            // The step is added unscaled to the local position, although UpdatePos targets
            // originPos × perspectiveScale.
            Vector3 newPos = BasePos;
            newPos += p;
            BasePos = newPos;
        }
    }

    /// <summary>
    /// Takes a battlefield position and converts it to the troop-relative BasePos.
    /// </summary>
    public void SetCurrentPos(Vector3 pos)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetCurrentPos"))
        {
            LuaInject.CallPatch("SoldierActor", "SetCurrentPos", this, pos);
            return;
        }

        BasePos = pos - MyTroop.BasePos;
    }

    /// <summary>
    /// Requires a non-null Target. Reach is compared in battlefield space against catchSpace, fixed
    /// when the target was assigned.
    /// </summary>
    public bool CanTouchTarget()
    {
        if (LuaInject.HasPatch("SoldierActor", "CanTouchTarget"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "CanTouchTarget", this);
            return System.Convert.ToBoolean(ret);
        }

        Vector3 deltaPos = Target.PosInBattleField - PosInBattleField;
        return deltaPos.magnitude <= catchSpace;
    }

    /// <summary>
    /// Steps toward a destination chosen by state. Formation and BackQueue use the troop slot,
    /// InOrder the captured centre, MoveToPos the move point plus the slot offset, and any other
    /// state the target's position.
    /// </summary>
    public void UpdatePos()
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdatePos"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdatePos", this);
            return;
        }

        if (!arrive)
        {
            Vector3 currentPos = PosInBattleField;
            Vector3 targetPos;
            if (CurrentState == State.DoFormation)
            {
                targetPos = MyTroop.BasePos + ScaleOriginPos;
            }
            else if (CurrentState == State.BackQueue)
            {
                targetPos = MyTroop.BasePos + ScaleOriginPos;
            }
            else if (CurrentState == State.InOrder)
            {
                targetPos = troopCenterPos + ScaleOriginPos;
            } else if (CurrentState == State.MoveToPos)
            {
                targetPos = moveTargetPos + ScaleOriginPos;
            }
            else
            {
                if (Target == null)
                {
                    return;
                }
                // 其他状态 targetPos为目标的位置
                targetPos = Target.PosInBattleField;
            }
            Vector3 deltaPos = targetPos - currentPos;
            float moveTo = RealMoveSpeed;
            // E.g. from (0, 0, 0) toward (100, 0, 0) at 110 units per second and 0.02 seconds per
            // frame, newPos is (2.2, 0, 0). A zero deltaPos normalises to zero, so the actor stays
            // put and counts as arrived.
            Vector3 newPos = currentPos + deltaPos.normalized * moveTo * Time.deltaTime;
            Vector3 vecLeft = targetPos - newPos;
           

            // Faces the remaining horizontal direction each frame.
            ApplyDirection(vecLeft.x);

            // 待机、后退到队伍中、移动到指定点不需要进入战斗状态，固进入战斗状态判定不同
            if (CurrentState == State.DoFormation || CurrentState == State.BackQueue || CurrentState == State.MoveToPos || CurrentState == State.InOrder)
            {
                // Positional moves stop within 2 units, or once the step has reached or passed the
                // goal on both x and z. A component that is zero in deltaPos counts as passed.
                arrive = vecLeft.magnitude <= 2 || (vecLeft.x * deltaPos.x <= 0 && vecLeft.z * deltaPos.z <= 0);
            } else
            {
                // Moves toward a target stop at catchSpace or on passing the target; the actor is
                // left at newPos, not snapped.
                arrive = vecLeft.magnitude <= catchSpace || (vecLeft.x * deltaPos.x <= 0 && vecLeft.z * deltaPos.z <= 0);
            }

            // Written back through BasePos, which also refreshes the perspective scale every
            // moving frame.
            BasePos = newPos - MyTroop.BasePos;
            if (arrive)
            {
                AfterArrive();
            }
        }
        else if (Target != null)
        {
            // Already arrived with a target: keep handing control to AfterArrive so the actor can
            // enter Attack.
            AfterArrive();
        }
        else
        {
            // Arrived with no target, which is the normal case after DoFormation, Back, MoveToPos
            // and InOrder have cleared it.
            if (IsAlive())
            {
                ChangeState(State.Idle);
            }
        }

    }

    /// <summary>
    /// Ends a move: positional states settle into Idle, and target chasing turns into Attack. Dead
    /// actors keep their state.
    /// </summary>
    public void AfterArrive()
    {
        if (LuaInject.HasPatch("SoldierActor", "AfterArrive"))
        {
            LuaInject.CallPatch("SoldierActor", "AfterArrive", this);
            return;
        }

        // 到达点后状态转换
        if (CurrentState == State.DoFormation || CurrentState == State.BackQueue || CurrentState == State.MoveToPos || CurrentState == State.InOrder)
        {
            if (IsAlive())
            {
                ChangeState(State.Idle);
            }
        }
        else
        {
            if (IsAlive())
            {
                ChangeState(State.Attack);
            }
        }
    }

    /// <summary>
    /// Sets the factor, then reassigns BaseScale, so localScale becomes originScale × scale and any
    /// earlier BaseScale value is discarded.
    /// </summary>
    public void UpdatePerspectiveScale(float scale)
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdatePerspectiveScale"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdatePerspectiveScale", this, scale);
            return;
        }

        perspectiveScale = scale;
        BaseScale = originScale;
        BaseScale = BaseScale;
    }

    public Vector3 flyStartPos = Vector3.zero;
    public float fadeAlphaSpeed = ACTOR_FADE_SPEED;
    /// <summary>
    /// Changes the skeleton's alpha by one frame's worth and returns the new alpha, or 0 when
    /// nothing changed this call, including when already fully opaque.
    /// </summary>
    public float UpdateFade(bool toDisappear)
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdateFade"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "UpdateFade", this, toDisappear);
            return System.Convert.ToSingle(ret);
        }

        float newAlpha = 0;
       if (toDisappear)
        {
            if (Anim.SkeletonAnimation.Skeleton.A > 0)
            {
                Anim.SkeletonAnimation.Skeleton.A -= fadeAlphaSpeed * Time.deltaTime;
                newAlpha = Anim.SkeletonAnimation.Skeleton.A;
            }
        } else
        {
            if (Anim.SkeletonAnimation.Skeleton.A < 1f)
            {
                // Fade-in runs at 0.7 of the fade-out rate and is clamped at 1; fade-out has no
                // lower clamp.
                Anim.SkeletonAnimation.Skeleton.A += fadeAlphaSpeed * SLOW_SPEED_FACTOR * Time.deltaTime;
                if (Anim.SkeletonAnimation.Skeleton.A > 1f)
                {
                    Anim.SkeletonAnimation.Skeleton.A = 1f;
                }
                newAlpha = Anim.SkeletonAnimation.Skeleton.A;
            }
        }
        return newAlpha;
    }

    /// <summary>
    /// Alive means enabled, active in the hierarchy, not in a death, Fade or Hide state, and with
    /// an animation; Respawn counts as alive.
    /// </summary>
    public bool IsAlive()
    {
        if (LuaInject.HasPatch("SoldierActor", "IsAlive"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "IsAlive", this);
            return System.Convert.ToBoolean(ret);
        }

        // A destroyed Unity object compares equal to null, so this returns false instead of
        // touching it.
        if (gameObject == null) return false;
        return IsEnable && gameObject.activeInHierarchy 
            && (CurrentState != State.Dead 
            && CurrentState != State.HitBackDead 
            && CurrentState != State.HitFlyDead 
            && CurrentState != State.Fade 
            && CurrentState != State.Hide
            && Anim != null
        );
    }

    /// <summary>
    /// These three predicates each test only CurrentState, apart from the patch hook.
    /// </summary>
    public bool IsRespawning()
    {
        if (LuaInject.HasPatch("SoldierActor", "IsRespawning"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "IsRespawning", this);
            return System.Convert.ToBoolean(ret);
        }

        return CurrentState == State.Respawn;
    }
    public bool IsShowing()
    {
        if (LuaInject.HasPatch("SoldierActor", "IsShowing"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "IsShowing", this);
            return System.Convert.ToBoolean(ret);
        }

        return CurrentState != State.Hide;
    }
    public bool IsMoving()
    {
        if (LuaInject.HasPatch("SoldierActor", "IsMoving"))
        {
            object ret = LuaInject.CallPatch("SoldierActor", "IsMoving", this);
            return System.Convert.ToBoolean(ret);
        }

        return CurrentState == State.Move;
    }

    /// <summary>
    /// Idle countdown before returning to Move; only positive values are counted down.
    /// </summary>
    public float findTargetTimer = 0;
    /// <summary>
    /// Seconds between attacks for the current round, set by RoundReset.
    /// </summary>
    public float attackInterval = 0;
    /// <summary>
    /// Cooldown decremented in Update; an attack may start when it is zero or below.
    /// </summary>
    public float attackTimer = 0;
    /// <summary>
    /// Chooses a looped idle, run or die animation for the newly entered state; attacks, fly-out
    /// death and PerformSkill are animated elsewhere or not at all.
    /// </summary>
    public void PlayCurrentAnim()
    {
        if (LuaInject.HasPatch("SoldierActor", "PlayCurrentAnim"))
        {
            LuaInject.CallPatch("SoldierActor", "PlayCurrentAnim", this);
            return;
        }

        switch (CurrentState)
        {
            case State.Idle:
                if (IsHero)
                {
                    ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_idle, true);
                } else
                {
                   Anim.PlayAnim(ActorAnim.anim_name_idle, true);
                }
                break;
            case State.DoFormation:
                case State.Move:
                case State.MoveToPos:
                case State.InOrder:
                case State.BackQueue:
                case State.BackQueueInOrder:
                    if (IsHero)
                    {
                        ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_run, true);
                    } else
                    {
                        Anim.PlayAnim(ActorAnim.anim_name_run, true);
                    }
                break;
            // Entering Attack only turns toward the target and idles; the swing comes from
            // PlayAttackAnim on the cooldown.
            case State.Attack:
                if (Target != null)
                {
                    Vector3 deltaPos = Target.PosInBattleField - PosInBattleField;
                    ApplyDirection(deltaPos.x);
                    if (IsHero)
                    {
                        ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_idle, true);
                    } else
                    {
                        Anim.PlayAnim(ActorAnim.anim_name_idle, true);
                    }
                }
                         
                break;
            case State.PerformSkill:
                break;
            // A flying death starts on idle; UpdateFlyOut switches to the die animation after 0.1
            // seconds.
            case State.HitFlyDead:
                if (IsHero)
                {
                    ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_idle, true);
                } else
                {
                    Anim.PlayAnim(ActorAnim.anim_name_idle, true);
                }
                break;
            // The die animation plays once, with DieAnimOnComplete as the finish callback.
            case State.Dead:
                case State.HitBackDead:
                if (IsHero)
                {
                    ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_die, false, 0, DieAnimOnComplete);

                } else
                {
                    Anim.PlayAnim(ActorAnim.anim_name_die, false, 0, DieAnimOnComplete);
                }
    
                break;
            case State.Respawn:
                if (IsHero)
                {
                    ((HeroActor)this).PlayHeroAnim(ActorAnim.anim_name_idle, true);
                } else
                {
                    Anim.PlayAnim(ActorAnim.anim_name_idle, true);
                }
                break;
        }
    }

    /// <summary>
    /// Deactivating the object stops Update and makes IsAlive false. Other completed animations are
    /// ignored.
    /// </summary>
    public void DieAnimOnComplete(TrackEntry tEntry)
    {
        if (LuaInject.HasPatch("SoldierActor", "DieAnimOnComplete"))
        {
            LuaInject.CallPatch("SoldierActor", "DieAnimOnComplete", this, tEntry);
            return;
        }

        string animName = tEntry.Animation.Name;
        if (animName == ActorAnim.anim_name_die) {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Requires a non-null Target. It faces the target, then mixes in the non-looping attack
    /// animation with the arguments false and 1.
    /// </summary>
    public void PlayAttackAnim()
    {
        if (LuaInject.HasPatch("SoldierActor", "PlayAttackAnim"))
        {
            LuaInject.CallPatch("SoldierActor", "PlayAttackAnim", this);
            return;
        }

        Vector3 deltaPos = Target.PosInBattleField - PosInBattleField;
        ApplyDirection(deltaPos.x);
        if (IsHero)
        {
            ((HeroActor)this).MixPlayHeroAnim(ActorAnim.anim_name_attack, false, 1);
        } else
        {
            Anim.MixPlayAnim(ActorAnim.anim_name_attack,false,1);
        }
    }

    /// <summary>
    /// Nearer actors, with a lower battlefield z, get higher sorting orders, then ActorDepthManager
    /// adjusts the value to be unique.
    /// </summary>
    public void UpdateRenderSortingOrder()
    {
        if (LuaInject.HasPatch("SoldierActor", "UpdateRenderSortingOrder"))
        {
            LuaInject.CallPatch("SoldierActor", "UpdateRenderSortingOrder", this);
            return;
        }

        if (Anim != null && Anim.MeshRender != null)
        {
            Vector3 pos = MyTroop.BasePos + BasePos;
            // E.g. z = 12.34 gives (int)(-123.4) = -123, because the cast truncates toward zero.
            int value = (int)(-pos.z * 10);
            Anim.RenderSortingOrder = value;
            ActorDepthManager.Instance.MakeUniqueDepth(this);
        }

    }
    /// <summary>
    /// OnAttack is subscribed to Anim.Action_On_Attack in InitAnim and delivers the hit for one
    /// attack animation.
    /// </summary>
    public void OnAttack()
    {
        if (LuaInject.HasPatch("SoldierActor", "OnAttack"))
        {
            LuaInject.CallPatch("SoldierActor", "OnAttack", this);
            return;
        }

        // Ranged exactly when the Target setter chose ARCHER_CATCH_SPACE: an archer troop member
        // that is not a hero with its own avatar.
        bool isRemoteType = !((isHero && hasSelfAvatar) || !MyTroop.IsArcher);
        if (isRemoteType)
        {
            if (Target != null)
            {
                // Arrows are fired even at a dead target; only melee hits check IsAlive.
                Arrow arrow = ArrowManager.Instance.CreateArrow(MyTroop.ArrowType, this, Target);
            }
        } else
        {
            if (Target != null && Target.IsAlive())
            {
                Target.BeAttacked(this);
            }
        }
    }

    /// <summary>
    /// Non-heroes die on any hit. Heroes die when heroBeAttackedCount reaches zero, which after
    /// Reset takes two hits; the troop decides what dying means.
    /// </summary>
    public void BeAttacked(SoldierActor attacker)
    {
        if (LuaInject.HasPatch("SoldierActor", "BeAttacked"))
        {
            LuaInject.CallPatch("SoldierActor", "BeAttacked", this, attacker);
            return;
        }

        if (!isHero)
        {
            MyTroop.ApplyDie(this, attacker);
        } else
        {
            heroBeAttackedCount--;
            if (heroBeAttackedCount <= 0)
            {
                MyTroop.ApplyDie(this, attacker);
            }
        }
    }
    /// <summary>
    /// Binds the ActorAnim component on this object, hooks OnAttack to its attack event and
    /// initialises it; force is passed through unchanged.
    /// </summary>
    public void InitAnim(bool force = false)
    {
        if (LuaInject.HasPatch("SoldierActor", "InitAnim"))
        {
            LuaInject.CallPatch("SoldierActor", "InitAnim", this, force);
            return;
        }

        Anim = GetComponent<ActorAnim>();
        Anim.Action_On_Attack += OnAttack;
        Anim.InitAnim(force);
    }

    /// <summary>
    /// Heroes ignore trackIndex and animFinishCB, because only the name and loop flag reach
    /// PlayHeroAnim.
    /// </summary>
    public virtual void PlayAnim(string animName, bool loop, int trackIndex = 0, Spine.AnimationState.TrackEntryDelegate animFinishCB = null)
    {
        if (LuaInject.HasPatch("SoldierActor", "PlayAnim"))
        {
            LuaInject.CallPatch("SoldierActor", "PlayAnim", this, animName, loop, trackIndex, animFinishCB);
            return;
        }

        if (isHero)
        {
            ((HeroActor)this).PlayHeroAnim(animName, loop);
        } else
        {
            Anim.PlayAnim(animName, loop, trackIndex, animFinishCB);
        }
    }

    /// <summary>
    /// The skin change goes straight to Anim, which for heroes is HeroAnim.
    /// </summary>
    public void SetSkin(string skinName)
    {
        if (LuaInject.HasPatch("SoldierActor", "SetSkin"))
        {
            LuaInject.CallPatch("SoldierActor", "SetSkin", this, skinName);
            return;
        }
        Anim.SetSkin(skinName);
    }
}
