/*
 * Turns Lua functions into typed .NET delegates, so that C# code such as UI events, tween
 * callbacks, list sorting and Unity engine callbacks can call back into Lua scripts through the
 * tolua LuaInterface runtime. Each nested *_Event class wraps one LuaFunction, optionally with a
 * LuaTable used as self, and exposes Call and CallWithSelf. Both open a protected call, push the
 * arguments, run the function, read any result and then close the call. Each public factory method
 * uses its flag to choose between those two entry points, binds the chosen one to the target
 * delegate type, and returns a do-nothing delegate when no function is given. The Check_ and Push_
 * helpers forward to TypeChecker and ToLua to test for, or push, a delegate of one exact type at a
 * Lua stack position. The static dict maps a delegate Type to a creator that has the same
 * (function, self, flag) shape.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactory
{
    /// <summary>
    /// Each of these static fields is typed to exactly one delegate type and starts out null.
    /// Because the fields are static, a value stored in one is shared by every DelegateFactory
    /// instance and by all code that reads the field.
    /// </summary>
    static private System.Action cachedAction;
    static private UnityEngine.Events.UnityAction cachedUnityAction;
    /// <summary>
    /// The Predicate, Action, Comparison and Func slots over Int32 cover the four common
    /// single-type callback shapes: a bool test, a consumer, an int-returning pairwise comparison
    /// and an int-to-int map.
    /// </summary>
    static private System.Predicate <System.Int32 > cachedIntPredicate;
    static private System.Action <System.Int32 > cachedIntAction;
    static private System.Comparison <System.Int32 > cachedIntComparison;
    static private System.Func <System.Int32 ,System.Int32 > cachedIntFunc;
    /// <summary>
    /// The Camera, Application and AudioClip slots hold UnityEngine's nested callback types, which
    /// are distinct types from the System delegates even when their parameter lists match.
    /// </summary>
    static private UnityEngine.Camera.CameraCallback cachedCameraCallback;
    static private UnityEngine.Application.LowMemoryCallback cachedLowMemoryCallback;
    static private UnityEngine.Application.AdvertisingIdentifierCallback cachedAdvertisingIdentifierCallback;
    static private UnityEngine.Application.LogCallback cachedLogCallback;
    static private UnityEngine.AudioClip.PCMReaderCallback cachedPcmReaderCallback;
    static private UnityEngine.AudioClip.PCMSetPositionCallback cachedPcmSetPositionCallback;
    static private EventDelegate.Callback cachedEventDelegateCallback;
    /// <summary>
    /// The two HOTween slots differ in arity: TweenCallback takes no arguments, while
    /// TweenCallbackWParms takes a single TweenEvent.
    /// </summary>
    static private Holoville.HOTween.Core.TweenDelegate.TweenCallback cachedTweenCallback;
    static private Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms cachedTweenCallbackWithParams;
    static private System.Action <LuaInterface.LuaTable > cachedLuaTableAction;
    static private System.Action <NotiData > cachedNotiDataAction;
    static private System.Action <System.Boolean > cachedBoolAction;
    static private System.Action <SimpleJson.JsonObject > cachedJsonObjectAction;
    /// <summary>
    /// This slot holds an Action over two JsonObject arguments, so a delegate stored here receives
    /// both objects in one invocation.
    /// </summary>
    static private System.Action <SimpleJson.JsonObject ,SimpleJson.JsonObject > cachedJsonObjectPairAction;
    static private System.Action <ArmyAcademyResearch > cachedArmyAcademyResearchAction;
    static private System.Action <Hero > cachedHeroAction;
    static private System.Action <Building > cachedBuildingAction;
    static private System.Action <Equip > cachedEquipAction;
    static private System.Action <IResrouce > cachedResourceInterfaceAction;
    static private System.Action <System.Collections.Generic.List <ResourceId >> cachedResourceIdListAction;
    static private System.Action <System.Exception > cachedExceptionAction;
    static private System.Action <Population > cachedPopulationAction;
    static private System.Action <HeroCard > cachedHeroCardAction;
    /// <summary>
    /// Both type arguments are List&lt;Hero&gt;, so a delegate stored here receives two separate
    /// lists at once.
    /// </summary>
    static private System.Action <System.Collections.Generic.List <Hero >,System.Collections.Generic.List <Hero >> cachedHeroListPairAction;
    static private System.Action <SkillData > cachedSkillDataAction;
    static private System.Action <BaseIconItem > cachedBaseIconItemAction;
    static private System.Action <UnityEngine.GameObject > cachedGameObjectAction;
    static private System.Action <Legion > cachedLegionAction;
    static private System.Action <Resource > cachedResourceAction;
    static private System.Action <ResourceId > cachedResourceIdAction;
    static private System.Action <System.Boolean ,System.Int32 > cachedBoolIntAction;
    /// <summary>
    /// This Spine slot uses Spine's own delegate type rather than a System.Action, so only a
    /// TrackEntryDelegate instance can be assigned to it.
    /// </summary>
    static private Spine.AnimationState.TrackEntryDelegate cachedTrackEntryDelegate;
    static private System.Action <System.String > cachedStringAction;
    static private System.Action <Pomelo.DotNetClient.NetWorkState > cachedNetWorkStateAction;
    static private System.Action <BaseSoundPlayer > cachedBaseSoundPlayerAction;
    static private System.Action <BatchSoundPlayer > cachedBatchSoundPlayerAction;
    /// <summary>
    /// Func&lt;object,int&gt; maps any object to an int.
    /// </summary>
    static private System.Func <System.Object ,System.Int32 > cachedObjectToIntFunc;
    static private System.Action <AlertMsg ,System.Object > cachedAlertMsgAction;
    static private System.Action <AreaItem > cachedAreaItemAction;
    static private System.Action <HeroSkill > cachedHeroSkillAction;
    static private System.Action <ServerItem > cachedServerItemAction;
    static private System.Action <SwitchButtonItem > cachedSwitchButtonItemAction;
    static private System.Action <AttackCityArmyItem > cachedAttackCityArmyItemAction;
    static private System.Action <AttackCityProgressItem > cachedAttackCityProgressItemAction;
    /// <summary>
    /// CanAction, CameraCallback and the other nested types named here belong to the classes that
    /// declare them, so each is a type of its own and not interchangeable with a System.Action of
    /// the same shape.
    /// </summary>
    static private BaseUI.CanAction cachedCanAction;
    static private System.Action <BaseUI > cachedBaseUIAction;
    static private System.Action <UnityEngine.GameObject ,BaseUI > cachedGameObjectBaseUIAction;
    static private System.Action <ResourceId ,System.Int32 > cachedResourceIdIntAction;
    static private System.Action <System.Collections.Generic.List <Hero >> cachedHeroListAction;
    static private System.Action <UnLockModule > cachedUnLockModuleAction;
    static private System.Action <System.Single > cachedFloatAction;
    /// <summary>
    /// The second type argument is itself a callback taking a bool, so a delegate stored here
    /// receives another delegate as its second argument.
    /// </summary>
    static private System.Action <RobberNormal, System.Action<System.Boolean>> cachedRobberNormalAction;
    static private System.Action<IHeroStorage> cachedHeroStorageAction;
    static private UIClose.WillStartCallBack cachedWillStartCallBack;
    static private UIWidget.OnDimensionsChanged cachedOnDimensionsChanged;
    static private UIWidget.OnPostFillCallback cachedOnPostFillCallback;
    static private UIDrawCall.OnRenderCallback cachedOnRenderCallback;
    static private UIWidget.HitCheck cachedHitCheck;
    static private UIWidgetFlash.EndCallBack cachedWidgetFlashEndCallBack;
    static private System.Action <ExtractManager.RunState > cachedExtractRunStateAction;
    /// <summary>
    /// The three-argument progress Actions pair two ints with a run-state value, and the
    /// two-argument ones carry only the state.
    /// </summary>
    static private System.Action <System.Int32 ,System.Int32 ,ExtractManager.RunState > cachedExtractProgressAction;
    static private System.Action <GOGameManager.State > cachedGameStateAction;
    static private System.Action <System.Int32 ,System.Int32 ,GOGameManager.State > cachedGameStateProgressAction;
    static private System.Action <UITexture > cachedUITextureAction;
    static private System.Action <UnityEngine.Texture > cachedTextureAction;
    static private System.Action <UIAtlas > cachedUIAtlasAction;
    static private System.Action <Spine.Unity.SkeletonDataAsset > cachedSkeletonDataAssetAction;
    static private System.Action <System.String ,UnityEngine.AudioClip > cachedAudioClipLoadedAction;
    static private System.Action <PackageManager.RunState > cachedPackageRunStateAction;
    static private System.Action <System.Int32 ,System.Int32 ,PackageManager.RunState > cachedPackageProgressAction;
    /// <summary>
    /// Action&lt;int,int&gt; here has no state argument, unlike the progress Actions above it that
    /// add a third RunState or State parameter.
    /// </summary>
    static private System.Action <System.Int32 ,System.Int32 > cachedTwoIntAction;
    static private System.Action <ResObject > cachedResObjectAction;
    static private SpringPanel.OnFinished cachedSpringPanelOnFinished;
    static private UICenterOnChild.OnCenterCallback cachedOnCenterCallback;
    static private UIDragObject.OnDragNotification cachedDragObjectNotification;
    static private UIGrid.OnReposition cachedGridOnReposition;
    /// <summary>
    /// Comparison&lt;Transform&gt; returns an int for a pair of transforms, with the sign deciding
    /// their order when a sort uses it.
    /// </summary>
    static private System.Comparison <UnityEngine.Transform > cachedTransformComparison;
    static private UIPopupList.LegacyEvent cachedPopupListLegacyEvent;
    static private UIProgressBar.OnDragFinished cachedProgressBarOnDragFinished;
    static private UIScrollView.OnDragNotification cachedScrollViewDragNotification;
    static private UITable.OnReposition cachedTableOnReposition;
    static private UIToggle.Validate cachedToggleValidate;
    static private UIWrapContent.OnInitializeItem cachedOnInitializeItem;
    /// <summary>
    /// Localization.LoadFunction maps a string to a byte array; its Lua wrapper below reads the
    /// result back with CheckObject.
    /// </summary>
    static private Localization.LoadFunction cachedLocalizationLoadFunction;
    static private Localization.OnLocalizeNotification cachedOnLocalizeNotification;
    static private SpringPanel.OnUpdate cachedSpringPanelOnUpdate;
    static private UIDrawCall.OnCreateDrawCall cachedOnCreateDrawCall;
    /// <summary>
    /// The UIEventListener and UICamera slots hold the two classes' separate delegate types, even
    /// where names such as VoidDelegate repeat, so a value of one cannot be stored in the other.
    /// </summary>
    static private UIEventListener.VoidDelegate cachedListenerVoidDelegate;
    static private UIEventListener.BoolDelegate cachedListenerBoolDelegate;
    static private UIEventListener.FloatDelegate cachedListenerFloatDelegate;
    static private UIEventListener.VectorDelegate cachedListenerVectorDelegate;
    static private UIEventListener.ObjectDelegate cachedListenerObjectDelegate;
    static private UIEventListener.KeyCodeDelegate cachedListenerKeyCodeDelegate;
    static private UIGeometry.OnCustomWrite cachedOnCustomWrite;
    static private SpringPosition.OnFinished cachedSpringPositionOnFinished;
    static private SpringPositionWithEvent.OnFinished cachedSpringPositionWithEventOnFinished;
    /// <summary>
    /// These UICamera function slots return values (a key state, an axis, a touch), unlike most
    /// slots above, which return nothing.
    /// </summary>
    static private UICamera.GetKeyStateFunc cachedGetKeyStateFunc;
    static private UICamera.GetAxisFunc cachedGetAxisFunc;
    static private UICamera.GetAnyKeyFunc cachedGetAnyKeyFunc;
    static private UICamera.GetMouseDelegate cachedGetMouseDelegate;
    static private UICamera.GetTouchDelegate cachedGetTouchDelegate;
    static private UICamera.RemoveTouchDelegate cachedRemoveTouchDelegate;
    static private UICamera.OnScreenResize cachedOnScreenResize;
    static private UICamera.OnCustomInput cachedOnCustomInput;
    static private UICamera.OnSchemeChange cachedOnSchemeChange;
    static private UICamera.VoidDelegate cachedCameraVoidDelegate;
    static private UICamera.BoolDelegate cachedCameraBoolDelegate;
    static private UICamera.FloatDelegate cachedCameraFloatDelegate;
    static private UICamera.VectorDelegate cachedCameraVectorDelegate;
    static private UICamera.ObjectDelegate cachedCameraObjectDelegate;
    static private UICamera.KeyCodeDelegate cachedCameraKeyCodeDelegate;
    static private UICamera.MoveDelegate cachedCameraMoveDelegate;
    static private UICamera.GetTouchCountCallback cachedGetTouchCountCallback;
    static private UICamera.GetTouchCallback cachedGetTouchCallback;
    static private UIInput.OnValidate cachedInputOnValidate;
    static private UILabel.ModifierFunc cachedLabelModifierFunc;
    static private UIPanel.OnGeometryUpdated cachedOnGeometryUpdated;
    static private UIPanel.OnClippingMoved cachedOnClippingMoved;
    static private UIPanel.OnCreateMaterial cachedOnCreateMaterial;
    /// <summary>
    /// Func&lt;int,int,int&gt; takes two ints and returns one; the Lua wrapper below truncates the
    /// Lua number it gets back to an int.
    /// </summary>
    static private System.Func <System.Int32 ,System.Int32 ,System.Int32 > cachedIntBinaryFunc;
    static private Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate cachedSkeletonRendererDelegate;
    static private Spine.Unity.UpdateBonesDelegate cachedUpdateBonesDelegate;
    static private Spine.Unity.SkeletonRenderer.InstructionDelegate cachedInstructionDelegate;
    /// <summary>
    /// From here on, several element types appear in sets of three slots: a Predicate, an Action
    /// and a Comparison over the same type, which are the signatures that List&lt;T&gt; methods
    /// such as Find, ForEach and Sort take.
    /// </summary>
    static private System.Predicate <BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >> cachedIntPairPredicate;
    static private System.Action <BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >> cachedIntPairAction;
    static private System.Comparison <BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >> cachedIntPairComparison;
    static private System.Predicate <Task > cachedTaskPredicate;
    static private System.Action <Task > cachedTaskAction;
    static private System.Comparison <Task > cachedTaskComparison;
    static private System.Predicate <Soldier > cachedSoldierPredicate;
    static private System.Action <Soldier > cachedSoldierAction;
    static private System.Comparison <Soldier > cachedSoldierComparison;
    static private System.Predicate <AdjustUnit > cachedAdjustUnitPredicate;
    static private System.Action <AdjustUnit > cachedAdjustUnitAction;
    static private System.Comparison <AdjustUnit > cachedAdjustUnitComparison;
    static private System.Predicate <EventDelegate > cachedEventDelegatePredicate;
    static private System.Action <EventDelegate > cachedEventDelegateAction;
    static private System.Comparison <EventDelegate > cachedEventDelegateComparison;
    static private System.Predicate <ResourceId > cachedResourceIdPredicate;
    static private System.Comparison <ResourceId > cachedResourceIdComparison;
    /// <summary>
    /// The element type is a Pair whose second member is another Pair of ints, a value shaped like
    /// (1, (2, 3)).
    /// </summary>
    static private System.Predicate <BeltaVel.ExtendType.Pair <System.Int32 ,BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >>> cachedNestedPairPredicate;
    static private System.Action <BeltaVel.ExtendType.Pair <System.Int32 ,BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >>> cachedNestedPairAction;
    static private System.Comparison <BeltaVel.ExtendType.Pair <System.Int32 ,BeltaVel.ExtendType.Pair <System.Int32 ,System.Int32 >>> cachedNestedPairComparison;
    /// <summary>
    /// The element here is a whole Dictionary&lt;int,HeroGroup&gt;, so each test, action or
    /// comparison works on entire maps rather than on single groups.
    /// </summary>
    static private System.Predicate <System.Collections.Generic.Dictionary <System.Int32 ,HeroGroup >> cachedHeroGroupMapPredicate;
    static private System.Action <System.Collections.Generic.Dictionary <System.Int32 ,HeroGroup >> cachedHeroGroupMapAction;
    static private System.Comparison <System.Collections.Generic.Dictionary <System.Int32 ,HeroGroup >> cachedHeroGroupMapComparison;
    static private System.Predicate <ArmyGroup > cachedArmyGroupPredicate;
    static private System.Action <ArmyGroup > cachedArmyGroupAction;
    static private System.Comparison <ArmyGroup > cachedArmyGroupComparison;

    static private System.Predicate <Legion > cachedLegionPredicate;

    static private System.Comparison <Legion > cachedLegionComparison;

    static private System.Predicate<CityBuildingItem> cachedCityBuildingItemPredicate;

    static private System.Action <CityBuildingItem > cachedCityBuildingItemAction;

    static private System.Comparison <CityBuildingItem > cachedCityBuildingItemComparison;
    /// <summary>
    /// Action&lt;Action&gt; takes a parameterless callback as its argument;
    /// Action&lt;Action&lt;float&gt;&gt; below takes a callback that itself accepts a float.
    /// </summary>
    static private System.Action<System.Action> cachedActionConsumer;
    static private System.Action<System.Action<float>> cachedFloatActionConsumer;
    /// <summary>
    /// Func&lt;object&gt; takes nothing and yields an object; the object-typed Predicate, Action
    /// and Comparison that follow work over untyped values.
    /// </summary>
    static private System.Func<object> cachedObjectFunc;
    static private System.Predicate<object> cachedObjectPredicate;
    static private System.Action<object> cachedObjectAction;
    static private System.Comparison<object> cachedObjectComparison;
    /// <summary>
    /// Only forwards to Register, so any setup that Init performs is whatever Register does.
    /// </summary>
    public static void Init()
    {
        Register();
    }

	/// <summary>
	/// This is the shape every public factory method below shares: the Lua function to wrap, the
	/// table used as self, and the flag that chooses whether self is passed. Returning the base
	/// Delegate lets one signature cover every concrete delegate type, because each factory's
	/// specific return type is a reference type and converts covariantly.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);
	/// <summary>
	/// Keyed by exact delegate Type. Reading a missing key through the indexer throws
	/// KeyNotFoundException, TryGetValue returns false instead, and calling Add twice for one type
	/// throws.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();
	/// <summary>
	/// The factory methods and the Check_/Push_ helpers are instance members, so an instance is
	/// needed to call or bind them; this single static object is created by the field initializer
	/// before the class is first used.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();


	partial class System_Action_Pomelo_DotNetClient_NetWorkState_Event : LuaDelegate
	{
		/// <summary>
		/// This constructor takes no self table; it hands the Lua function to LuaDelegate, whose
		/// func field the Call methods of the wrappers use.
		/// </summary>
		public System_Action_Pomelo_DotNetClient_NetWorkState_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// This constructor also stores the table that a CallWithSelf entry point would push ahead
		/// of the real arguments.
		/// </summary>
		public System_Action_Pomelo_DotNetClient_NetWorkState_Event(LuaFunction func, LuaTable self) : base(func, self) { }
	}


	partial class UICenterOnChild_OnCenterCallback_Event : LuaDelegate
	{
		/// <summary>
		/// Declares a constructor taking both the function and a self table, so code constructing
		/// this wrapper here must pass a self value.
		/// </summary>
		public UICenterOnChild_OnCenterCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The cast to UnityEngine.Object selects the Push overload for Unity objects rather than
		/// the general PushObject path used for plain classes.
		/// </summary>
		public void Call(UnityEngine.GameObject param0)
		{
			// BeginPCall must come before any Push so that the arguments land above the function
			// for this call; EndPCall then closes what BeginPCall opened.
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		/// <summary>
		/// Pushes self before the argument, so the Lua function sees the table as its first
		/// parameter, matching a function defined with colon syntax, where obj:f(go) receives self
		/// = obj and then go.
		/// </summary>
		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Wraps a Lua function that takes a string and returns a byte array, the
	/// Localization.LoadFunction shape.
	/// </summary>
	class Localization_LoadFunction_Event : LuaDelegate
	{
		public Localization_LoadFunction_Event(LuaFunction func) : base(func) { }
		public Localization_LoadFunction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the string key, runs the function, then converts its first result into a byte
		/// array before closing the call.
		/// </summary>
		public byte[] Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			// The result is read after PCall and before EndPCall, while the call's results are
			// still available. CheckObject validates it against byte[] before the cast narrows the
			// static type.
			byte[] ret = (byte[])func.CheckObject(typeof(byte[]));
			func.EndPCall();
			return ret;
		}

		public byte[] CallWithSelf(string param0)
		{
			func.BeginPCall();
			// With self, the Lua function receives two arguments, the table and then the string,
			// and the result is read the same way as in Call.
			func.Push(self); func.Push(param0); func.PCall();
			byte[] ret = (byte[])func.CheckObject(typeof(byte[]));
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Parameterless notification wrapper: Call runs the function with no arguments, and
	/// CallWithSelf passes self as its only argument.
	/// </summary>
	class Localization_OnLocalizeNotification_Event : LuaDelegate
	{
		public Localization_OnLocalizeNotification_Event(LuaFunction func) : base(func) { }
		public Localization_OnLocalizeNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			// No arguments are pushed and no result is read, so anything the Lua function returns
			// is discarded when EndPCall closes the call.
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Wraps a Spine track-entry callback; the TrackEntry goes through PushObject, the general
	/// object push, rather than the UnityEngine.Object overload used for components elsewhere in
	/// this class.
	/// </summary>
	class Spine_AnimationState_TrackEntryDelegate_Event : LuaDelegate
	{
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_AnimationState_TrackEntryDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.TrackEntry param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Mesh instructions are plain objects, not Unity objects, so they are pushed with PushObject
	/// in both entry points.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer.SmartMesh.Instruction param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer.SmartMesh.Instruction param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// SkeletonRenderer is cast to UnityEngine.Object before pushing, so the renderer travels to
	/// Lua through the Unity-object Push overload.
	/// </summary>
	class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
	{
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// The parameter is typed as an interface, so PushObject is used and Lua receives whatever
	/// concrete object implements ISkeletonAnimation.
	/// </summary>
	class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
	{
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }
		public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Spring-panel update hook with no arguments; whatever the Lua function returns is not read.
	/// </summary>
	class SpringPanel_OnUpdate_Event : LuaDelegate
	{
		public SpringPanel_OnUpdate_Event(LuaFunction func) : base(func) { }
		public SpringPanel_OnUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// This wrapper has the same argumentless shape as SpringPosition_OnFinished_Event below, but
	/// it is declared for SpringPositionWithEvent's own OnFinished delegate type.
	/// </summary>
	class SpringPositionWithEvent_OnFinished_Event : LuaDelegate
	{
		public SpringPositionWithEvent_OnFinished_Event(LuaFunction func) : base(func) { }
		public SpringPositionWithEvent_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Finish notification with no arguments; CallWithSelf makes self the only value Lua receives.
	/// </summary>
	class SpringPosition_OnFinished_Event : LuaDelegate
	{
		public SpringPosition_OnFinished_Event(LuaFunction func) : base(func) { }
		public SpringPosition_OnFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Forwards one AdjustUnit to Lua with PushObject; the Lua return value is ignored because the
	/// entry points are void.
	/// </summary>
	class System_Action_AdjustUnit_Event : LuaDelegate
	{
		public System_Action_AdjustUnit_Event(LuaFunction func) : base(func) { }
		public System_Action_AdjustUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(AdjustUnit param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(AdjustUnit param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Forwards a research record to Lua as a general object push, with self added first in
	/// CallWithSelf.
	/// </summary>
	class System_Action_ArmyAcademyResearch_Event : LuaDelegate
	{
		public System_Action_ArmyAcademyResearch_Event(LuaFunction func) : base(func) { }
		public System_Action_ArmyAcademyResearch_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ArmyAcademyResearch param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ArmyAcademyResearch param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// One-argument ArmyGroup consumer; nothing is read back after PCall.
	/// </summary>
	class System_Action_ArmyGroup_Event : LuaDelegate
	{
		public System_Action_ArmyGroup_Event(LuaFunction func) : base(func) { }
		public System_Action_ArmyGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ArmyGroup param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ArmyGroup param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// BaseIconItem is pushed through the UnityEngine.Object overload, so the cast requires it to
	/// be a Unity object type at compile time.
	/// </summary>
	class System_Action_BaseIconItem_Event : LuaDelegate
	{
		public System_Action_BaseIconItem_Event(LuaFunction func) : base(func) { }
		public System_Action_BaseIconItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BaseIconItem param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BaseIconItem param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Forwards a nested pair such as (1, (2, 3)) to Lua as a single object argument.
	/// </summary>
	class System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Pushes a Pair&lt;int,int&gt; as one object, so the Lua side gets the pair value rather than
	/// two separate numbers.
	/// </summary>
	class System_Action_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Action_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(BeltaVel.ExtendType.Pair<int, int> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(BeltaVel.ExtendType.Pair<int, int> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Building consumer wrapper; the building is passed as one PushObject argument.
	/// </summary>
	class System_Action_Building_Event : LuaDelegate
	{
		public System_Action_Building_Event(LuaFunction func) : base(func) { }
		public System_Action_Building_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Building param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Building param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// CityBuildingItem goes through the Unity-object Push overload in both entry points.
	/// </summary>
	class System_Action_CityBuildingItem_Event : LuaDelegate
	{
		public System_Action_CityBuildingItem_Event(LuaFunction func) : base(func) { }
		public System_Action_CityBuildingItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(CityBuildingItem param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(CityBuildingItem param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Equip consumer; the Lua function receives the equip object, preceded by self in
	/// CallWithSelf.
	/// </summary>
	class System_Action_Equip_Event : LuaDelegate
	{
		public System_Action_Equip_Event(LuaFunction func) : base(func) { }
		public System_Action_Equip_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Equip param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Equip param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Passes an EventDelegate to Lua as an object, so Lua receives the EventDelegate instance as
	/// its argument.
	/// </summary>
	class System_Action_EventDelegate_Event : LuaDelegate
	{
		public System_Action_EventDelegate_Event(LuaFunction func) : base(func) { }
		public System_Action_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(EventDelegate param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Hero consumer; one PushObject argument, no result.
	/// </summary>
	class System_Action_Hero_Event : LuaDelegate
	{
		public System_Action_Hero_Event(LuaFunction func) : base(func) { }
		public System_Action_Hero_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Hero param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Hero param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// HeroCard consumer with the same push-and-run sequence as the other single-object Actions.
	/// </summary>
	class System_Action_HeroCard_Event : LuaDelegate
	{
		public System_Action_HeroCard_Event(LuaFunction func) : base(func) { }
		public System_Action_HeroCard_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(HeroCard param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(HeroCard param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// The parameter is the IResrouce interface, so the object is pushed generically whatever its
	/// concrete type is.
	/// </summary>
	class System_Action_IResrouce_Event : LuaDelegate
	{
		public System_Action_IResrouce_Event(LuaFunction func) : base(func) { }
		public System_Action_IResrouce_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(IResrouce param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(IResrouce param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Legion consumer; the Lua function's return value, if any, is dropped at EndPCall.
	/// </summary>
	class System_Action_Legion_Event : LuaDelegate
	{
		public System_Action_Legion_Event(LuaFunction func) : base(func) { }
		public System_Action_Legion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Legion param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Legion param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Population consumer pushing a single object argument.
	/// </summary>
	class System_Action_Population_Event : LuaDelegate
	{
		public System_Action_Population_Event(LuaFunction func) : base(func) { }
		public System_Action_Population_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Population param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Population param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Resource consumer; CallWithSelf gives Lua two arguments, self and the resource.
	/// </summary>
	class System_Action_Resource_Event : LuaDelegate
	{
		public System_Action_Resource_Event(LuaFunction func) : base(func) { }
		public System_Action_Resource_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Resource param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Resource param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// ResourceId is boxed as System.Enum, which selects the enum Push overload instead of
	/// PushObject.
	/// </summary>
	class System_Action_ResourceId_Event : LuaDelegate
	{
		public System_Action_ResourceId_Event(LuaFunction func) : base(func) { }
		public System_Action_ResourceId_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ResourceId param0)
		{
			func.BeginPCall();
			// The System.Enum cast is what routes the value to the enum overload; it is pushed as
			// an enum, not through PushObject.
			func.Push((System.Enum)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(ResourceId param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((System.Enum)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// The two JsonObjects are pushed left to right, so Lua receives param0 and then param1; with
	/// self first, the Lua function sees three arguments.
	/// </summary>
	class System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event : LuaDelegate
	{
		public System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event(LuaFunction func) : base(func) { }
		public System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(SimpleJson.JsonObject param0, SimpleJson.JsonObject param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(SimpleJson.JsonObject param0, SimpleJson.JsonObject param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// SkillData consumer; one argument, no result.
	/// </summary>
	class System_Action_SkillData_Event : LuaDelegate
	{
		public System_Action_SkillData_Event(LuaFunction func) : base(func) { }
		public System_Action_SkillData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(SkillData param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(SkillData param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Soldier consumer with the standard single-argument sequence.
	/// </summary>
	class System_Action_Soldier_Event : LuaDelegate
	{
		public System_Action_Soldier_Event(LuaFunction func) : base(func) { }
		public System_Action_Soldier_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Soldier param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Soldier param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Hands a C# Action to Lua as an object through PushObject, so the Lua function receives the
	/// delegate value itself.
	/// </summary>
	class System_Action_System_Action_Event : LuaDelegate
	{
		public System_Action_System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Action param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Action param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Like the Action wrapper above, but the argument is an Action&lt;float&gt;, pushed whole as
	/// one object.
	/// </summary>
	class System_Action_System_Action_float_Event : LuaDelegate
	{
		public System_Action_System_Action_float_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Action_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Action<float> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Action<float> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// The whole dictionary is pushed as one object in a single PushObject call.
	/// </summary>
	class System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event : LuaDelegate
	{
		public System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Collections.Generic.Dictionary<int,HeroGroup> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Collections.Generic.Dictionary<int,HeroGroup> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Both lists are pushed as separate objects in order, so Lua receives two list arguments,
	/// three with self.
	/// </summary>
	class System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event : LuaDelegate
	{
		public System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Collections.Generic.List<Hero> param0, System.Collections.Generic.List<Hero> param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Collections.Generic.List<Hero> param0, System.Collections.Generic.List<Hero> param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Pushes a List&lt;ResourceId&gt; as one object; the enum elements are not pushed one by one
	/// here.
	/// </summary>
	class System_Action_System_Collections_Generic_List_ResourceId_Event : LuaDelegate
	{
		public System_Action_System_Collections_Generic_List_ResourceId_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Collections_Generic_List_ResourceId_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Collections.Generic.List<ResourceId> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Collections.Generic.List<ResourceId> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Forwards an Exception object to Lua; nothing comes back.
	/// </summary>
	class System_Action_System_Exception_Event : LuaDelegate
	{
		public System_Action_System_Exception_Event(LuaFunction func) : base(func) { }
		public System_Action_System_Exception_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Exception param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Exception param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Task consumer; a single object push followed by the call.
	/// </summary>
	class System_Action_Task_Event : LuaDelegate
	{
		public System_Action_Task_Event(LuaFunction func) : base(func) { }
		public System_Action_Task_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Task param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Task param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// GameObject consumer routed through the UnityEngine.Object overload.
	/// </summary>
	class System_Action_UnityEngine_GameObject_Event : LuaDelegate
	{
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_GameObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Both values use typed Push overloads, for bool and for int, so Lua receives a boolean and a
	/// number.
	/// </summary>
	class System_Action_bool_int_Event : LuaDelegate
	{
		public System_Action_bool_int_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0, int param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// String consumer; the string uses the string Push overload rather than PushObject.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.String param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.String param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Adapts a Lua comparator to Comparison&lt;AdjustUnit&gt;. The sign of the returned number
	/// orders the pair: negative puts param0 first, positive puts param1 first, and zero means
	/// equal.
	/// </summary>
	class System_Comparison_AdjustUnit_Event : LuaDelegate
	{
		public System_Comparison_AdjustUnit_Event(LuaFunction func) : base(func) { }
		public System_Comparison_AdjustUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(AdjustUnit param0, AdjustUnit param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			// CheckNumber yields a double, and the int cast truncates toward zero, so a Lua result
			// of -0.5 becomes 0 and the pair counts as equal, while 2.9 becomes 2.
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(AdjustUnit param0, AdjustUnit param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// ArmyGroup comparator: both groups are pushed as objects, and Lua's number is truncated to an
	/// int.
	/// </summary>
	class System_Comparison_ArmyGroup_Event : LuaDelegate
	{
		public System_Comparison_ArmyGroup_Event(LuaFunction func) : base(func) { }
		public System_Comparison_ArmyGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(ArmyGroup param0, ArmyGroup param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(ArmyGroup param0, ArmyGroup param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Comparator over nested pairs; each (a, (b, c)) value is pushed as a whole object, so the Lua
	/// function compares structured values.
	/// </summary>
	class System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0, BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0, BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Comparator over Pair&lt;int,int&gt; values, read back as a truncated int.
	/// </summary>
	class System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(BeltaVel.ExtendType.Pair<int, int> param0, BeltaVel.ExtendType.Pair<int, int> param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(BeltaVel.ExtendType.Pair<int, int> param0, BeltaVel.ExtendType.Pair<int, int> param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Both CityBuildingItem arguments are pushed through the Unity-object overload before the
	/// result is read.
	/// </summary>
	class System_Comparison_CityBuildingItem_Event : LuaDelegate
	{
		public System_Comparison_CityBuildingItem_Event(LuaFunction func) : base(func) { }
		public System_Comparison_CityBuildingItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(CityBuildingItem param0, CityBuildingItem param1)
		{
			func.BeginPCall();
			// Arguments are pushed in the order the caller passes them, so a Lua comparator that
			// returns a - b style values keeps the same sign convention that the caller expects.
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(CityBuildingItem param0, CityBuildingItem param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// EventDelegate comparator; the result is read between PCall and EndPCall like the others.
	/// </summary>
	class System_Comparison_EventDelegate_Event : LuaDelegate
	{
		public System_Comparison_EventDelegate_Event(LuaFunction func) : base(func) { }
		public System_Comparison_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(EventDelegate param0, EventDelegate param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(EventDelegate param0, EventDelegate param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Legion comparator; a fractional Lua result such as 0.7 truncates to 0, which the caller
	/// reads as a tie.
	/// </summary>
	class System_Comparison_Legion_Event : LuaDelegate
	{
		public System_Comparison_Legion_Event(LuaFunction func) : base(func) { }
		public System_Comparison_Legion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(Legion param0, Legion param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(Legion param0, Legion param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// ResourceId values are boxed as System.Enum for the enum Push overload before being compared
	/// in Lua.
	/// </summary>
	class System_Comparison_ResourceId_Event : LuaDelegate
	{
		public System_Comparison_ResourceId_Event(LuaFunction func) : base(func) { }
		public System_Comparison_ResourceId_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(ResourceId param0, ResourceId param1)
		{
			func.BeginPCall();
			func.Push((System.Enum)param0); func.Push((System.Enum)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(ResourceId param0, ResourceId param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((System.Enum)param0); func.Push((System.Enum)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Soldier comparator, pushing both soldiers as objects.
	/// </summary>
	class System_Comparison_Soldier_Event : LuaDelegate
	{
		public System_Comparison_Soldier_Event(LuaFunction func) : base(func) { }
		public System_Comparison_Soldier_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(Soldier param0, Soldier param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(Soldier param0, Soldier param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Compares whole Dictionary&lt;int,HeroGroup&gt; values; each dictionary is one pushed object.
	/// </summary>
	class System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event : LuaDelegate
	{
		public System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func) : base(func) { }
		public System_Comparison_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(System.Collections.Generic.Dictionary<int,HeroGroup> param0, System.Collections.Generic.Dictionary<int,HeroGroup> param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(System.Collections.Generic.Dictionary<int,HeroGroup> param0, System.Collections.Generic.Dictionary<int,HeroGroup> param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Task comparator; the returned number is cast to int after CheckNumber.
	/// </summary>
	class System_Comparison_Task_Event : LuaDelegate
	{
		public System_Comparison_Task_Event(LuaFunction func) : base(func) { }
		public System_Comparison_Task_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(Task param0, Task param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(Task param0, Task param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Transforms are pushed through the Unity-object overload, so Lua receives the Transform
	/// components themselves.
	/// </summary>
	class System_Comparison_UnityEngine_Transform_Event : LuaDelegate
	{
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }
		public System_Comparison_UnityEngine_Transform_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(UnityEngine.Transform param0, UnityEngine.Transform param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Two-int function: if the Lua function returns 3.5, the caller gets 3, because the double
	/// from CheckNumber is truncated by the int cast.
	/// </summary>
	class System_Func_int_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Both ints use the int Push overload; the single Lua result is the only value read back.
		/// </summary>
		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0); func.Push(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Reads the result with CheckVariant rather than a typed check such as CheckNumber, so the
	/// returned object's type is whatever that conversion produces.
	/// </summary>
	class System_Func_object_Event : LuaDelegate
	{
		public System_Func_object_Event(LuaFunction func) : base(func) { }
		public System_Func_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public System.Object Call()
		{
			func.BeginPCall();
			func.PCall();
			// No arguments are pushed in Call; PCall runs the function and the first result is
			// taken before EndPCall.
			object ret = func.CheckVariant();
			func.EndPCall();
			return ret;
		}

		public System.Object CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			object ret = func.CheckVariant();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Adapts a Lua test to Predicate&lt;AdjustUnit&gt;; CheckBoolean reads the function's result
	/// as the predicate outcome.
	/// </summary>
	class System_Predicate_AdjustUnit_Event : LuaDelegate
	{
		public System_Predicate_AdjustUnit_Event(LuaFunction func) : base(func) { }
		public System_Predicate_AdjustUnit_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(AdjustUnit param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			// The boolean must be read before EndPCall closes the call; reading it after EndPCall
			// would no longer see this call's result.
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(AdjustUnit param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// ArmyGroup predicate; one pushed object, one boolean back.
	/// </summary>
	class System_Predicate_ArmyGroup_Event : LuaDelegate
	{
		public System_Predicate_ArmyGroup_Event(LuaFunction func) : base(func) { }
		public System_Predicate_ArmyGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(ArmyGroup param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(ArmyGroup param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Predicate over nested pairs, pushed as single objects.
	/// </summary>
	class System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_BeltaVel_ExtendType_Pair_int_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(BeltaVel.ExtendType.Pair<int, BeltaVel.ExtendType.Pair<int, int>> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Predicate over Pair&lt;int,int&gt;, returning whatever boolean the Lua function yields.
	/// </summary>
	class System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event : LuaDelegate
	{
		public System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(BeltaVel.ExtendType.Pair<int, int> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(BeltaVel.ExtendType.Pair<int, int> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// The CityBuildingItem is pushed with the Unity-object overload before the boolean is read.
	/// </summary>
	class System_Predicate_CityBuildingItem_Event : LuaDelegate
	{
		public System_Predicate_CityBuildingItem_Event(LuaFunction func) : base(func) { }
		public System_Predicate_CityBuildingItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(CityBuildingItem param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(CityBuildingItem param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// EventDelegate predicate; self, when used, precedes the EventDelegate in Lua's argument list.
	/// </summary>
	class System_Predicate_EventDelegate_Event : LuaDelegate
	{
		public System_Predicate_EventDelegate_Event(LuaFunction func) : base(func) { }
		public System_Predicate_EventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(EventDelegate param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(EventDelegate param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Legion predicate with the standard push, call and boolean-read sequence.
	/// </summary>
	class System_Predicate_Legion_Event : LuaDelegate
	{
		public System_Predicate_Legion_Event(LuaFunction func) : base(func) { }
		public System_Predicate_Legion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(Legion param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(Legion param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// ResourceId predicate; the enum value is boxed as System.Enum to select the enum Push
	/// overload.
	/// </summary>
	class System_Predicate_ResourceId_Event : LuaDelegate
	{
		public System_Predicate_ResourceId_Event(LuaFunction func) : base(func) { }
		public System_Predicate_ResourceId_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(ResourceId param0)
		{
			func.BeginPCall();
			func.Push((System.Enum)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(ResourceId param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((System.Enum)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Soldier predicate, reading one boolean from the Lua result.
	/// </summary>
	class System_Predicate_Soldier_Event : LuaDelegate
	{
		public System_Predicate_Soldier_Event(LuaFunction func) : base(func) { }
		public System_Predicate_Soldier_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(Soldier param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(Soldier param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Tests a whole Dictionary&lt;int,HeroGroup&gt;; the map is pushed as one object.
	/// </summary>
	class System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event : LuaDelegate
	{
		public System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func) : base(func) { }
		public System_Predicate_System_Collections_Generic_Dictionary_int_HeroGroup_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(System.Collections.Generic.Dictionary<int,HeroGroup> param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(System.Collections.Generic.Dictionary<int,HeroGroup> param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Task predicate; CallWithSelf gives Lua the self table followed by the task.
	/// </summary>
	class System_Predicate_Task_Event : LuaDelegate
	{
		public System_Predicate_Task_Event(LuaFunction func) : base(func) { }
		public System_Predicate_Task_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(Task param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(Task param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Untyped predicate: any object is pushed with PushObject and judged by the returned boolean.
	/// </summary>
	class System_Predicate_object_Event : LuaDelegate
	{
		public System_Predicate_object_Event(LuaFunction func) : base(func) { }
		public System_Predicate_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(System.Object param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(System.Object param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Wraps UICamera.BoolDelegate: a GameObject through the Unity-object overload, then a bool.
	/// </summary>
	class UICamera_BoolDelegate_Event : LuaDelegate
	{
		public UICamera_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Wraps UICamera.FloatDelegate; the float is widened to double for the numeric Push overload.
	/// </summary>
	class UICamera_FloatDelegate_Event : LuaDelegate
	{
		public UICamera_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			// Widening from float to double is exact, so 0.1f arrives in Lua as
			// 0.100000001490116..., not as 0.1.
			func.Push((UnityEngine.Object)param0); func.Push((double)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((double)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Parameterless query returning a bool read with CheckBoolean.
	/// </summary>
	class UICamera_GetAnyKeyFunc_Event : LuaDelegate
	{
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAnyKeyFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call()
		{
			func.BeginPCall();
			func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Returns the Lua number as a float; the narrowing cast rounds to the nearest float, so 0.1
	/// becomes 0.1f.
	/// </summary>
	class UICamera_GetAxisFunc_Event : LuaDelegate
	{
		public UICamera_GetAxisFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetAxisFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			// CheckNumber returns a double, and the float cast is what narrows it to the
			// delegate's float return type.
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public float CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			float ret = (float)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Key-state query: the KeyCode is boxed as System.Enum for the enum overload, and a bool comes
	/// back.
	/// </summary>
	class UICamera_GetKeyStateFunc_Event : LuaDelegate
	{
		public UICamera_GetKeyStateFunc_Event(LuaFunction func) : base(func) { }
		public UICamera_GetKeyStateFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push((System.Enum)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(UnityEngine.KeyCode param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((System.Enum)param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Mouse lookup by int index; the result is validated with CheckObject against
	/// UICamera.MouseOrTouch and then cast.
	/// </summary>
	class UICamera_GetMouseDelegate_Event : LuaDelegate
	{
		public UICamera_GetMouseDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetMouseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			// CheckObject is given typeof(UICamera.MouseOrTouch), so the value is checked against
			// that type before the cast.
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Touch lookup by int; same return handling as the mouse wrapper, reading a MouseOrTouch
	/// through CheckObject.
	/// </summary>
	class UICamera_GetTouchCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Touch-count query returning an int truncated from Lua's number.
	/// </summary>
	class UICamera_GetTouchCountCallback_Event : LuaDelegate
	{
		public UICamera_GetTouchCountCallback_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchCountCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Takes an int and a bool, pushed in that order, and returns a MouseOrTouch checked with
	/// CheckObject.
	/// </summary>
	class UICamera_GetTouchDelegate_Event : LuaDelegate
	{
		public UICamera_GetTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_GetTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UICamera.MouseOrTouch Call(int param0, bool param1)
		{
			func.BeginPCall();
			func.Push(param0); func.Push(param1); func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}

		public UICamera.MouseOrTouch CallWithSelf(int param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.PCall();
			UICamera.MouseOrTouch ret = (UICamera.MouseOrTouch)func.CheckObject(typeof(UICamera.MouseOrTouch));
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// GameObject plus KeyCode: the first uses the Unity-object overload and the second the enum
	/// overload.
	/// </summary>
	class UICamera_KeyCodeDelegate_Event : LuaDelegate
	{
		public UICamera_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((System.Enum)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((System.Enum)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// UnityEngine.Vector2 is a struct, so PushObject boxes it before pushing.
	/// </summary>
	class UICamera_MoveDelegate_Event : LuaDelegate
	{
		public UICamera_MoveDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_MoveDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Two GameObjects, both through the Unity-object overload, in the order given.
	/// </summary>
	class UICamera_ObjectDelegate_Event : LuaDelegate
	{
		public UICamera_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Custom-input hook with no arguments and no return value.
	/// </summary>
	class UICamera_OnCustomInput_Event : LuaDelegate
	{
		public UICamera_OnCustomInput_Event(LuaFunction func) : base(func) { }
		public UICamera_OnCustomInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Input-scheme change notification; nothing is pushed except self in CallWithSelf.
	/// </summary>
	class UICamera_OnSchemeChange_Event : LuaDelegate
	{
		public UICamera_OnSchemeChange_Event(LuaFunction func) : base(func) { }
		public UICamera_OnSchemeChange_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Screen-resize notification with the argumentless sequence.
	/// </summary>
	class UICamera_OnScreenResize_Event : LuaDelegate
	{
		public UICamera_OnScreenResize_Event(LuaFunction func) : base(func) { }
		public UICamera_OnScreenResize_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Removes by int id; a single int is pushed and nothing is read back.
	/// </summary>
	class UICamera_RemoveTouchDelegate_Event : LuaDelegate
	{
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_RemoveTouchDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// GameObject through the Unity-object overload, then a boxed Vector2 through PushObject.
	/// </summary>
	class UICamera_VectorDelegate_Event : LuaDelegate
	{
		public UICamera_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Single GameObject notification from UICamera.
	/// </summary>
	class UICamera_VoidDelegate_Event : LuaDelegate
	{
		public UICamera_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UICamera_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Drag notification for UIDragObject, with no arguments.
	/// </summary>
	class UIDragObject_OnDragNotification_Event : LuaDelegate
	{
		public UIDragObject_OnDragNotification_Event(LuaFunction func) : base(func) { }
		public UIDragObject_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Pushes three Unity objects, the draw call, mesh filter and mesh renderer, in that order,
	/// giving Lua three arguments, or four with self.
	/// </summary>
	class UIDrawCall_OnCreateDrawCall_Event : LuaDelegate
	{
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func) : base(func) { }
		public UIDrawCall_OnCreateDrawCall_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.Push((UnityEngine.Object)param2); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.Push((UnityEngine.Object)param2); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// UIEventListener's bool variant; it pushes the same arguments as the UICamera one but is a
	/// separate wrapper for a separate delegate type.
	/// </summary>
	class UIEventListener_BoolDelegate_Event : LuaDelegate
	{
		public UIEventListener_BoolDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_BoolDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, bool param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// The float argument is widened to double before pushing, exactly as in the UICamera float
	/// wrapper.
	/// </summary>
	class UIEventListener_FloatDelegate_Event : LuaDelegate
	{
		public UIEventListener_FloatDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_FloatDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((double)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, float param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((double)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// GameObject and KeyCode, using the Unity-object and enum overloads respectively.
	/// </summary>
	class UIEventListener_KeyCodeDelegate_Event : LuaDelegate
	{
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_KeyCodeDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((System.Enum)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.KeyCode param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((System.Enum)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Two GameObjects passed through the Unity-object overload.
	/// </summary>
	class UIEventListener_ObjectDelegate_Event : LuaDelegate
	{
		public UIEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// GameObject plus a Vector2 that is boxed by PushObject.
	/// </summary>
	class UIEventListener_VectorDelegate_Event : LuaDelegate
	{
		public UIEventListener_VectorDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VectorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.Vector2 param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PushObject(param1); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Single GameObject event for UIEventListener.
	/// </summary>
	class UIEventListener_VoidDelegate_Event : LuaDelegate
	{
		public UIEventListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public UIEventListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Geometry hook receiving six lists; they are pushed positionally in declaration order, so the
	/// Lua function's parameters must follow that same order.
	/// </summary>
	class UIGeometry_OnCustomWrite_Event : LuaDelegate
	{
		public UIGeometry_OnCustomWrite_Event(LuaFunction func) : base(func) { }
		public UIGeometry_OnCustomWrite_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(List<UnityEngine.Vector3> param0, List<UnityEngine.Vector2> param1, List<UnityEngine.Color> param2, List<UnityEngine.Vector3> param3, List<UnityEngine.Vector4> param4, List<UnityEngine.Vector4> param5)
		{
			func.BeginPCall();
			// Each list is pushed whole as one object; with self, the Lua function sees seven
			// arguments.
			func.PushObject(param0); func.PushObject(param1); func.PushObject(param2); func.PushObject(param3); func.PushObject(param4); func.PushObject(param5); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(List<UnityEngine.Vector3> param0, List<UnityEngine.Vector2> param1, List<UnityEngine.Color> param2, List<UnityEngine.Vector3> param3, List<UnityEngine.Vector4> param4, List<UnityEngine.Vector4> param5)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PushObject(param2); func.PushObject(param3); func.PushObject(param4); func.PushObject(param5); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Grid reposition notification, argumentless.
	/// </summary>
	class UIGrid_OnReposition_Event : LuaDelegate
	{
		public UIGrid_OnReposition_Event(LuaFunction func) : base(func) { }
		public UIGrid_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Input validator: string, int and char in, char out.
	/// </summary>
	class UIInput_OnValidate_Event : LuaDelegate
	{
		public UIInput_OnValidate_Event(LuaFunction func) : base(func) { }
		public UIInput_OnValidate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			func.BeginPCall();
			// The char argument goes through PushObject as a boxed char, while the result is read
			// back as a number.
			func.Push(param0); func.Push(param1); func.PushObject(param2); func.PCall();
			// The returned number is cast to char, so a Lua return of 65 gives 'A', and a
			// fractional value is truncated before the cast.
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.PushObject(param2); func.PCall();
			char ret = (char)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Text modifier: pushes a string and returns the Lua result read with CheckString.
	/// </summary>
	class UILabel_ModifierFunc_Event : LuaDelegate
	{
		public UILabel_ModifierFunc_Event(LuaFunction func) : base(func) { }
		public UILabel_ModifierFunc_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}

		public string CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			string ret = func.CheckString();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Clipping-moved notification passing the UIPanel through the Unity-object overload.
	/// </summary>
	class UIPanel_OnClippingMoved_Event : LuaDelegate
	{
		public UIPanel_OnClippingMoved_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnClippingMoved_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UIPanel param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UIPanel param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Material factory hook: a widget and a material go in, and a Material validated with
	/// CheckObject comes out.
	/// </summary>
	class UIPanel_OnCreateMaterial_Event : LuaDelegate
	{
		public UIPanel_OnCreateMaterial_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnCreateMaterial_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Material Call(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			// The result is checked against typeof(UnityEngine.Material) before the cast, while
			// the call's results are still available.
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}

		public UnityEngine.Material CallWithSelf(UIWidget param0, UnityEngine.Material param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push((UnityEngine.Object)param1); func.PCall();
			UnityEngine.Material ret = (UnityEngine.Material)func.CheckObject(typeof(UnityEngine.Material));
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Geometry-updated notification with no arguments.
	/// </summary>
	class UIPanel_OnGeometryUpdated_Event : LuaDelegate
	{
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func) : base(func) { }
		public UIPanel_OnGeometryUpdated_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Legacy popup event carrying a single string.
	/// </summary>
	class UIPopupList_LegacyEvent_Event : LuaDelegate
	{
		public UIPopupList_LegacyEvent_Event(LuaFunction func) : base(func) { }
		public UIPopupList_LegacyEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Drag-finished notification for UIProgressBar, argumentless.
	/// </summary>
	class UIProgressBar_OnDragFinished_Event : LuaDelegate
	{
		public UIProgressBar_OnDragFinished_Event(LuaFunction func) : base(func) { }
		public UIProgressBar_OnDragFinished_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Scroll-view drag notification, argumentless.
	/// </summary>
	class UIScrollView_OnDragNotification_Event : LuaDelegate
	{
		public UIScrollView_OnDragNotification_Event(LuaFunction func) : base(func) { }
		public UIScrollView_OnDragNotification_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Table reposition notification, argumentless.
	/// </summary>
	class UITable_OnReposition_Event : LuaDelegate
	{
		public UITable_OnReposition_Event(LuaFunction func) : base(func) { }
		public UITable_OnReposition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	class UIToggle_Validate_Event : LuaDelegate
	{
		public UIToggle_Validate_Event(LuaFunction func) : base(func) { }
		public UIToggle_Validate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the proposed bool and returns the boolean Lua gives back.
		/// </summary>
		public bool Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Item initializer: a GameObject followed by two ints, pushed in that order.
	/// </summary>
	class UIWrapContent_OnInitializeItem_Event : LuaDelegate
	{
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func) : base(func) { }
		public UIWrapContent_OnInitializeItem_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.Push(param1); func.Push(param2); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.GameObject param0, int param1, int param2)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.Push(param1); func.Push(param2); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Wrapper for EventDelegate.Callback, a no-argument callback.
	/// </summary>
	class EventDelegate_Callback_Event : LuaDelegate
	{
		public EventDelegate_Callback_Event(LuaFunction func) : base(func) { }
		public EventDelegate_Callback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Builds an EventDelegate.Callback from a Lua function. A null func yields an empty callback;
	/// otherwise flag chooses between Call, which ignores self, and CallWithSelf, which passes self
	/// first.
	/// </summary>
	public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag)
	{
		// With no Lua function there is nothing to wrap, so a do-nothing delegate is returned
		// instead of null, and callers can invoke the result without a null check.
		if (func == null)
		{
			EventDelegate.Callback fn = delegate() { };
			return fn;
		}

		// flag false ignores the self argument entirely; only the true branch hands self to the
		// wrapper.
		if (!flag)
		{
			EventDelegate_Callback_Event target = new EventDelegate_Callback_Event(func);
			// Binding the method group creates a delegate whose target is this wrapper instance,
			// so the wrapper and its LuaFunction live as long as the delegate is referenced.
			EventDelegate.Callback d = target.Call;
			// Records on the wrapper's method field which of its two entry points the returned
			// delegate points at.
			target.method = d.Method;
			return d;
		}
		else
		{
			// Uses the constructor that keeps self, which CallWithSelf pushes ahead of any
			// arguments.
			EventDelegate_Callback_Event target = new EventDelegate_Callback_Event(func, self);
			EventDelegate.Callback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Asks TypeChecker whether the Lua value at stack index pos is acceptable as an
	/// EventDelegate.Callback.
	/// </summary>
	bool Check_EventDelegate_Callback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
	}

	/// <summary>
	/// Pushes an existing EventDelegate.Callback onto the Lua state L through ToLua.Push.
	/// </summary>
	void Push_EventDelegate_Callback(IntPtr L, EventDelegate.Callback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for HOTween's parameterless TweenCallback.
	/// </summary>
	class Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event : LuaDelegate
	{
		public Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event(LuaFunction func) : base(func) { }
		public Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Builds a TweenCallback: an empty callback for a null func, or a bound Call or CallWithSelf
	/// depending on flag.
	/// </summary>
	public Holoville.HOTween.Core.TweenDelegate.TweenCallback Holoville_HOTween_Core_TweenDelegate_TweenCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback is an empty anonymous method, so invoking it has no effect.
			Holoville.HOTween.Core.TweenDelegate.TweenCallback fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event target = new Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event(func);
			// Binding the wrapper's Call keeps the LuaFunction reachable through the delegate's
			// target.
			Holoville.HOTween.Core.TweenDelegate.TweenCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event target = new Holoville_HOTween_Core_TweenDelegate_TweenCallback_Event(func, self);
			// The self branch binds CallWithSelf, so each invocation pushes self as Lua's only
			// argument.
			Holoville.HOTween.Core.TweenDelegate.TweenCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the stack slot at pos against the TweenCallback delegate type.
	/// </summary>
	bool Check_Holoville_HOTween_Core_TweenDelegate_TweenCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Holoville.HOTween.Core.TweenDelegate.TweenCallback), L, pos);
	}

	/// <summary>
	/// Pushes a TweenCallback onto L with ToLua.Push.
	/// </summary>
	void Push_Holoville_HOTween_Core_TweenDelegate_TweenCallback(IntPtr L, Holoville.HOTween.Core.TweenDelegate.TweenCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for TweenCallbackWParms; the TweenEvent is pushed as a general object.
	/// </summary>
	class Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event : LuaDelegate
	{
		public Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event(LuaFunction func) : base(func) { }
		public Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(Holoville.HOTween.TweenEvent param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(Holoville.HOTween.TweenEvent param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Same selection logic as the plain TweenCallback factory, but the resulting delegate takes a
	/// TweenEvent argument.
	/// </summary>
	public Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The empty fallback still declares the TweenEvent parameter so that it matches the
			// delegate's signature.
			Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms fn = delegate(Holoville.HOTween.TweenEvent param0) { };
			return fn;
		}

		if (!flag)
		{
			Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event target = new Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event(func);
			// Without self, Lua receives just the TweenEvent.
			Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event target = new Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms_Event(func, self);
			// With self, Lua receives self and then the TweenEvent.
			Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Tests the value at pos against TweenCallbackWParms.
	/// </summary>
	bool Check_Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms), L, pos);
	}

	/// <summary>
	/// Pushes a TweenCallbackWParms delegate onto L.
	/// </summary>
	void Push_Holoville_HOTween_Core_TweenDelegate_TweenCallbackWParms(IntPtr L, Holoville.HOTween.Core.TweenDelegate.TweenCallbackWParms o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for a parameterless System.Action.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a System.Action that runs a Lua function; a null func gives an Action that does
	/// nothing, so invoking it is harmless.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The returned no-op is a fresh delegate on each call, not a shared instance.
			System.Action fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			// flag false: the Action calls the Lua function with no arguments.
			System.Action d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_Event target = new System_Action_Event(func, self);
			// flag true: the Action calls the Lua function with self as its sole argument.
			System.Action d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// TypeChecker decides whether the Lua value at pos can serve as a System.Action.
	/// </summary>
	bool Check_System_Action(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	/// <summary>
	/// Pushes a System.Action onto L through ToLua.Push.
	/// </summary>
	void Push_System_Action(IntPtr L, System.Action o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Action&lt;LuaTable&gt;; the table uses the LuaTable Push overload, not
	/// PushObject.
	/// </summary>
	class System_Action_LuaInterface_LuaTable_Event : LuaDelegate
	{
		public System_Action_LuaInterface_LuaTable_Event(LuaFunction func) : base(func) { }
		public System_Action_LuaInterface_LuaTable_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(LuaInterface.LuaTable param0)
		{
			func.BeginPCall();
			// A LuaTable argument is pushed as a table reference, so Lua receives the table
			// itself.
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(LuaInterface.LuaTable param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;LuaTable&gt;; with flag true, Lua receives self and then the table
	/// argument.
	/// </summary>
	public System.Action<LuaInterface.LuaTable> System_Action_LuaInterface_LuaTable(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Empty fallback accepting and ignoring the table.
			System.Action<LuaInterface.LuaTable> fn = delegate(LuaInterface.LuaTable param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_LuaInterface_LuaTable_Event target = new System_Action_LuaInterface_LuaTable_Event(func);
			System.Action<LuaInterface.LuaTable> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_LuaInterface_LuaTable_Event target = new System_Action_LuaInterface_LuaTable_Event(func, self);
			System.Action<LuaInterface.LuaTable> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;LuaTable&gt;.
	/// </summary>
	bool Check_System_Action_LuaInterface_LuaTable(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<LuaInterface.LuaTable>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;LuaTable&gt; delegate onto L.
	/// </summary>
	void Push_System_Action_LuaInterface_LuaTable(IntPtr L, System.Action<LuaInterface.LuaTable> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Action&lt;NotiData&gt;, pushing the notification data as one object.
	/// </summary>
	class System_Action_NotiData_Event : LuaDelegate
	{
		public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
		public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NotiData param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(NotiData param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;NotiData&gt;; a null func yields a handler that ignores every
	/// notification.
	/// </summary>
	public System.Action<NotiData> System_Action_NotiData(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<NotiData> fn = delegate(NotiData param0) { };
			return fn;
		}

		if (!flag)
		{
			// No self is kept in this branch, so a self table passed alongside flag false has no
			// effect.
			System_Action_NotiData_Event target = new System_Action_NotiData_Event(func);
			System.Action<NotiData> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_NotiData_Event target = new System_Action_NotiData_Event(func, self);
			System.Action<NotiData> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;NotiData&gt;.
	/// </summary>
	bool Check_System_Action_NotiData(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<NotiData>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;NotiData&gt; onto L.
	/// </summary>
	void Push_System_Action_NotiData(IntPtr L, System.Action<NotiData> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Action&lt;JsonObject&gt;, pushing the JSON object as one object argument.
	/// </summary>
	class System_Action_SimpleJson_JsonObject_Event : LuaDelegate
	{
		public System_Action_SimpleJson_JsonObject_Event(LuaFunction func) : base(func) { }
		public System_Action_SimpleJson_JsonObject_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(SimpleJson.JsonObject param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(SimpleJson.JsonObject param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;JsonObject&gt;, choosing the Call or CallWithSelf entry point from
	/// flag.
	/// </summary>
	public System.Action<SimpleJson.JsonObject> System_Action_SimpleJson_JsonObject(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the JSON object it is given.
			System.Action<SimpleJson.JsonObject> fn = delegate(SimpleJson.JsonObject param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_SimpleJson_JsonObject_Event target = new System_Action_SimpleJson_JsonObject_Event(func);
			System.Action<SimpleJson.JsonObject> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_SimpleJson_JsonObject_Event target = new System_Action_SimpleJson_JsonObject_Event(func, self);
			System.Action<SimpleJson.JsonObject> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;JsonObject&gt;.
	/// </summary>
	bool Check_System_Action_SimpleJson_JsonObject(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<SimpleJson.JsonObject>), L, pos);
	}



	/// <summary>
	/// Wrapper for Action&lt;bool&gt;; the bool uses the bool Push overload.
	/// </summary>
	class System_Action_bool_Event : LuaDelegate
	{
		public System_Action_bool_Event(LuaFunction func) : base(func) { }
		public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(bool param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;bool&gt;; a null func yields a handler that ignores the flag value it
	/// is passed.
	/// </summary>
	public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<bool> fn = delegate(bool param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func);
			System.Action<bool> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_bool_Event target = new System_Action_bool_Event(func, self);
			System.Action<bool> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;bool&gt;.
	/// </summary>
	bool Check_System_Action_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;bool&gt; onto L.
	/// </summary>
	void Push_System_Action_bool(IntPtr L, System.Action<bool> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Action&lt;int&gt;; the int uses the int Push overload.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;int&gt;; with flag true, Lua is called as f(self, n).
	/// </summary>
	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<int> fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;int&gt;.
	/// </summary>
	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;int&gt; onto L.
	/// </summary>
	void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Action&lt;object&gt;; any value, including a boxed struct, goes through
	/// PushObject.
	/// </summary>
	class System_Action_object_Event : LuaDelegate
	{
		public System_Action_object_Event(LuaFunction func) : base(func) { }
		public System_Action_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(System.Object param0)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(System.Object param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an Action&lt;object&gt; using the same null, flag false and flag true branches as
	/// the other factories.
	/// </summary>
	public System.Action<System.Object> System_Action_object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Action<System.Object> fn = delegate(System.Object param0) { };
			return fn;
		}

		if (!flag)
		{
			System_Action_object_Event target = new System_Action_object_Event(func);
			System.Action<System.Object> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Action_object_Event target = new System_Action_object_Event(func, self);
			System.Action<System.Object> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Action&lt;object&gt;.
	/// </summary>
	bool Check_System_Action_object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Object>), L, pos);
	}

	/// <summary>
	/// Pushes an Action&lt;object&gt; onto L.
	/// </summary>
	void Push_System_Action_object(IntPtr L, System.Action<System.Object> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Comparison&lt;int&gt; wrapper: pushes two ints and truncates the numeric result.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(param0); func.Push(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0, int param1)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Creates a Comparison&lt;int&gt;. The null fallback returns 0 for every pair, so every pair
	/// compares equal, and a sort using it gives no ordering between elements.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(int) is 0, which Comparison treats as equal.
			System.Comparison<int> fn = delegate(int param0, int param1) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			// Without self, the Lua comparator is called as f(a, b), and its sign decides the
			// order.
			System.Comparison<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			// With self, the call is f(self, a, b), which suits a comparator defined with colon
			// syntax on a table.
			System.Comparison<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Comparison&lt;int&gt;.
	/// </summary>
	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison&lt;int&gt; onto L.
	/// </summary>
	void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Comparison over untyped objects; both values go through PushObject.
	/// </summary>
	class System_Comparison_object_Event : LuaDelegate
	{
		public System_Comparison_object_Event(LuaFunction func) : base(func) { }
		public System_Comparison_object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(System.Object param0, System.Object param1)
		{
			func.BeginPCall();
			func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(System.Object param0, System.Object param1)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PushObject(param1); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Creates a Comparison&lt;object&gt;; the null fallback likewise reports every pair as equal.
	/// </summary>
	public System.Comparison<System.Object> System_Comparison_object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Comparison<System.Object> fn = delegate(System.Object param0, System.Object param1) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Comparison_object_Event target = new System_Comparison_object_Event(func);
			System.Comparison<System.Object> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Comparison_object_Event target = new System_Comparison_object_Event(func, self);
			System.Comparison<System.Object> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Comparison&lt;object&gt;.
	/// </summary>
	bool Check_System_Comparison_object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<System.Object>), L, pos);
	}

	/// <summary>
	/// Pushes a Comparison&lt;object&gt; onto L.
	/// </summary>
	void Push_System_Comparison_object(IntPtr L, System.Comparison<System.Object> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Func&lt;int,int&gt; wrapper: one int in, and Lua's number truncated to an int out, so 4.9
	/// comes back as 4.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}

		public int CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			int ret = (int)func.CheckNumber();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Creates a Func&lt;int,int&gt;. The null fallback maps every input to 0, for example 42 to 0.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			System.Func<int, int> fn = delegate(int param0) { return default(int); };
			return fn;
		}

		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<int, int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<int, int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Func&lt;int,int&gt;.
	/// </summary>
	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}

	/// <summary>
	/// Pushes a Func&lt;int,int&gt; onto L.
	/// </summary>
	void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Predicate&lt;int&gt; wrapper reading a boolean result with CheckBoolean.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}

		public bool CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			bool ret = func.CheckBoolean();
			func.EndPCall();
			return ret;
		}
	}


	/// <summary>
	/// Creates a Predicate&lt;int&gt;. The null fallback answers false for every value, so a search
	/// such as List.Find using it matches nothing.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// default(bool) is false, which rejects every element.
			System.Predicate<int> fn = delegate(int param0) { return default(bool); };
			return fn;
		}

		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<int> d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<int> d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Predicate&lt;int&gt;.
	/// </summary>
	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	/// <summary>
	/// Pushes a Predicate&lt;int&gt; onto L.
	/// </summary>
	void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Application.AdvertisingIdentifierCallback: a string, a bool and a string, pushed
	/// in that order.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(param0); func.Push(param1); func.Push(param2); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.Push(param2); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates an AdvertisingIdentifierCallback; with self, Lua receives four arguments, self
	/// first.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback declares all three parameters and ignores them.
			UnityEngine.Application.AdvertisingIdentifierCallback fn = delegate(string param0, bool param1, string param2) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against AdvertisingIdentifierCallback.
	/// </summary>
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}

	/// <summary>
	/// Pushes an AdvertisingIdentifierCallback onto L.
	/// </summary>
	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Application.LogCallback: two strings and a LogType, the last boxed as
	/// System.Enum.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			// LogType goes through the System.Enum cast to select the enum overload, while the two
			// strings use the string overload.
			func.Push(param0); func.Push(param1); func.Push((System.Enum)param2); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.Push(param1); func.Push((System.Enum)param2); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a LogCallback; a null func yields a callback that drops every log message.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LogCallback fn = delegate(string param0, string param1, UnityEngine.LogType param2) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Application.LogCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}

	/// <summary>
	/// Pushes a LogCallback onto L.
	/// </summary>
	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for the parameterless Application.LowMemoryCallback.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a LowMemoryCallback; with flag true, Lua receives only self.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.Application.LowMemoryCallback fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against LowMemoryCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}

	/// <summary>
	/// Pushes a LowMemoryCallback onto L.
	/// </summary>
	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for AudioClip.PCMReaderCallback; the float[] buffer is pushed as one object.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.BeginPCall();
			// The array is pushed through PushObject in a single call, not element by element.
			func.PushObject(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(float[] param0)
		{
			func.BeginPCall();
			func.Push(self); func.PushObject(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a PCMReaderCallback; the null fallback accepts the buffer and leaves it untouched.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMReaderCallback fn = delegate(float[] param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against PCMReaderCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}

	/// <summary>
	/// Pushes a PCMReaderCallback onto L.
	/// </summary>
	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for AudioClip.PCMSetPositionCallback, which pushes one int position.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.BeginPCall();
			func.Push(param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push(param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a PCMSetPositionCallback; the null fallback ignores the new position.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UnityEngine.AudioClip.PCMSetPositionCallback fn = delegate(int param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against PCMSetPositionCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}

	/// <summary>
	/// Pushes a PCMSetPositionCallback onto L.
	/// </summary>
	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for Camera.CameraCallback; the camera goes through the Unity-object overload.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.BeginPCall();
			func.Push(self); func.Push((UnityEngine.Object)param0); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a CameraCallback; with flag true, Lua is called as f(self, camera).
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The fallback ignores the camera it receives.
			UnityEngine.Camera.CameraCallback fn = delegate(UnityEngine.Camera param0) { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against Camera.CameraCallback.
	/// </summary>
	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}

	/// <summary>
	/// Pushes a CameraCallback onto L.
	/// </summary>
	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o)
	{
		ToLua.Push(L, o);
	}


	/// <summary>
	/// Wrapper for the parameterless UnityEngine.Events.UnityAction.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.BeginPCall();
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(self); func.PCall();
			func.EndPCall();
		}
	}


	/// <summary>
	/// Creates a UnityAction, choosing the no-op, Call or CallWithSelf branch in the same way as
	/// the factories above.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null func yields an empty UnityAction, which does nothing when invoked.
			UnityEngine.Events.UnityAction fn = delegate() { };
			return fn;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction d = target.Call;
			target.method = d.Method;
			return d;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction d = target.CallWithSelf;
			target.method = d.Method;
			return d;
		}
	}

	/// <summary>
	/// Checks the value at pos against UnityAction.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	/// <summary>
	/// Pushes a UnityAction onto L through ToLua.Push.
	/// </summary>
	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}
}
