/*
 * Plays short NGUI fly-to animations that move an icon from a source transform to a UI target such
 * as the store house, the workshop, the hero button, the task button or an event item. Each fly
 * method sets the icon's sprite or texture and places it at the source. It then restarts a scale
 * tween from 1 to 0.75 and a position tween between the two points, and registers a one-shot
 * finish handler that hides the icon again. The resource flights animate every child of a parent
 * object with staggered delays, while the other flights move one sprite or texture. Each method
 * first hands the call to a registered Lua patch, if one exists, and then skips its own body.
 */
using UnityEngine;
using BeltaVel.Tool;

/// <summary>
/// The UI references below are assigned in the scene. Each flight reuses its preassigned object
/// rather than creating one, so starting the same flight again restarts that object's tweens.
/// </summary>
public class TigerMachineFlyCtrl : MonoBehaviour
{
    /// <summary>
    /// Only hidden by the store house finish handler; no method here animates it.
    /// </summary>
    public UISprite resourceToStoreHouseSprite;
    /// <summary>
    /// Parent whose children are all animated by ResourceFlyToWorkshop; the TweenScale, UISprite
    /// and TweenPosition components of its children are paired by index.
    /// </summary>
    public GameObject resourceToWorkShopParent;
    public GameObject resourceToStoreHouseParent;
    /// <summary>
    /// Parent of the icons animated by ResourceFlyToProductHouse, used the same way as the store
    /// house parent.
    /// </summary>
    public GameObject resToProductButton;
    /// <summary>
    /// Only hidden by the workshop finish handler.
    /// </summary>
    public UISprite resourceToWorkshopSprite;
    public UISprite propToWorkshopSprite;
    public UISprite heroSoulToWorkshopSprite;
    /// <summary>
    /// Receives the loaded hero body icon before it flies.
    /// </summary>
    public UITexture heroToHeroButtonTexture;
    public UISprite heroToHeroButtonSprite;
    public UISprite taskToTaskButtonSprite;
    /// <summary>
    /// Shared by every event flight; its sprite name is switched per event type.
    /// </summary>
    public UISprite robberToRobberItemSprite;
    public UISprite secretToSecretItemSprite;

	/// <summary>
	/// Flies the resource's icon from the source to the store house only when the resource is in
	/// GameSystem.Resources and is unlocked; otherwise nothing is shown.
	/// </summary>
	public void ResourceFlyToStoreHouse(ResourceId whichId, Transform fromTransform, Transform toTransform)
	{
#region Modify for lua
        // If a Lua patch is registered under this class and method name, it receives this object
        // and the arguments and replaces the C# body entirely; its return value is ignored.
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "ResourceFlyToStoreHouse"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "ResourceFlyToStoreHouse",new object[]{this,whichId,fromTransform,toTransform});
            return;
        }
#endregion
        if (GameSystem.Resources.ContainsKey(whichId) && GameSystem.Resources[whichId].Unlocked)
        {
            // The parent is activated before the component lookups because GetComponentsInChildren
            // without arguments skips inactive objects.
            resourceToStoreHouseParent.SetActive(true);
            TweenScale[] ts = resourceToStoreHouseParent.GetComponentsInChildren<TweenScale>();
            UISprite[] uispriteArray = resourceToStoreHouseParent.GetComponentsInChildren<UISprite>();
            TweenPosition[] tp = resourceToStoreHouseParent.GetComponentsInChildren<TweenPosition>();
            // The three arrays are matched by index and the loop runs over the scale tweens, so
            // each child needs one UISprite and one TweenPosition in the same order. The delays
            // stagger the copies: with four children they start at 0, 0.05, 0.10 and 0.15 seconds.
            for (int i = 0; i < ts.Length; ++i)
            {
                // Each copy is put back at the source point and at full scale, so a restarted
                // flight does not continue from where the previous one ended.
                uispriteArray[i].transform.position = fromTransform.position;
                uispriteArray[i].transform.localScale = Vector3.one;
                uispriteArray[i].spriteName = GameSystem.Resources[whichId].SpriteNameText;
                ts[i].from = Vector3.one * 1;
                ts[i].to = Vector3.one * 0.75f;
                ts[i].delay = i * 0.05f;
                ts[i].method = UITweener.Method.EaseOut;
                // ResetToBeginning before PlayForward makes the tween restart from its from value
                // even if it already ran.
                ts[i].ResetToBeginning();
                ts[i].PlayForward();
                tp[i].delay = i * 0.05f;
                // Both endpoints are converted into the parent's local space, because the source
                // and target are given as world positions and the tween moves the sprite relative
                // to its parent.
                tp[i].from = uispriteArray[i].transform.parent.InverseTransformPoint(fromTransform.position);
                tp[i].to = uispriteArray[i].transform.parent.InverseTransformPoint(toTransform.position);
                tp[i].ResetToBeginning();
                tp[i].PlayForward();
                // Added as one-shot, so repeated flights do not pile up callbacks; every child's
                // position tween gets its own registration.
                EventDelegate.Add(tp[i].onFinished, OnResourceFlyToStoreHouseFinished, true);
            }
        }
    }

	/// <summary>
	/// The same staggered flight as ResourceFlyToStoreHouse, but over the children of
	/// resToProductButton. It also requires the resource to exist and be unlocked.
	/// </summary>
	public void ResourceFlyToProductHouse(ResourceId whichId, Transform fromTransform, Transform toTransform)
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "ResourceFlyToProductHouse"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "ResourceFlyToProductHouse",new object[]{this,whichId,fromTransform,toTransform});
            return;
        }
#endregion
        if (GameSystem.Resources.ContainsKey(whichId) && GameSystem.Resources[whichId].Unlocked)
        {
            resToProductButton.SetActive(true);
            TweenScale[] ts = resToProductButton.GetComponentsInChildren<TweenScale>();
            UISprite[] uispriteArray = resToProductButton.GetComponentsInChildren<UISprite>();
            TweenPosition[] tp = resToProductButton.GetComponentsInChildren<TweenPosition>();
            for (int i = 0; i < ts.Length; ++i)
            {
                uispriteArray[i].transform.position = fromTransform.position;
                uispriteArray[i].transform.localScale = Vector3.one;
                uispriteArray[i].spriteName = GameSystem.Resources[whichId].SpriteNameText;
                ts[i].from = Vector3.one * 1;
                ts[i].to = Vector3.one * 0.75f;
                ts[i].delay = i * 0.05f;
                ts[i].method = UITweener.Method.EaseOut;
                ts[i].ResetToBeginning();
                ts[i].PlayForward();
                tp[i].delay = i * 0.05f;
                tp[i].from = uispriteArray[i].transform.parent.InverseTransformPoint(fromTransform.position);
                tp[i].to = uispriteArray[i].transform.parent.InverseTransformPoint(toTransform.position);
                tp[i].ResetToBeginning();
                tp[i].PlayForward();
                // Finishing through the store house handler means the end of this flight also
                // hides the robber sprite and the store house parent.
                EventDelegate.Add(tp[i].onFinished, OnResourceFlyToStoreHouseFinished, true);
            }
        }
	}

    /// <summary>
    /// Flies the event icon from the source to the matching event item in the city UI. The target
    /// is not passed in; it is looked up in cityUI.EventList by event type.
    /// </summary>
    public void EventItemFlyToPos(RandomEventType type,Transform fromTransform)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "EventItemFlyToPos"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "EventItemFlyToPos",new object[]{this,type,fromTransform});
            return;
        }
#endregion
        // Both robber event types share icon 9. Every other type uses its enum value as the icon
        // suffix, so a type whose value is 3 gives patrol_icon_3.
        if (type == RandomEventType.KillFiveRobbers || type == RandomEventType.KillRobber)
        {
            robberToRobberItemSprite.spriteName = "patrol_icon_9";
        }
        else
        {
            robberToRobberItemSprite.spriteName = string.Format("patrol_icon_{0}", (int)type);
        }

        robberToRobberItemSprite.gameObject.SetActive(true);
        // There is a single sprite here, so no delay is set and the tween components on the sprite
        // itself are used.
        TweenScale ts = robberToRobberItemSprite.GetComponent<TweenScale>();
        ts.from = Vector3.one * 1;
        ts.to = Vector3.one * 0.75f; 
        ts.method = UITweener.Method.EaseOut;
        ts.ResetToBeginning();
        ts.PlayForward();
        TweenPosition tp = robberToRobberItemSprite.GetComponent<TweenPosition>();
        tp.from = robberToRobberItemSprite.transform.parent.InverseTransformPoint(fromTransform.position);
        // When the city UI has no item for this type, InitEventItem is called once to build the
        // list before the lookup is tried again.
        if (!UISystem.Instance.cityUI.EventList.ContainsKey(type))
        {
            UISystem.Instance.cityUI.InitEventItem();
        }
        // The target starts as the start point, so if no event item exists even after
        // InitEventItem, the icon only shrinks in place.
        Vector3 toPos = robberToRobberItemSprite.transform.parent.InverseTransformPoint(fromTransform.position);
        if (UISystem.Instance.cityUI.EventList.ContainsKey(type))
        {
            toPos = robberToRobberItemSprite.transform.parent.InverseTransformPoint(UISystem.Instance.cityUI.EventList[type].transform.position);
        }
        tp.to = toPos;
        tp.ResetToBeginning();
        tp.PlayForward();
        // Finishes through the store house handler, which hides this sprite along with the
        // resource flight objects.
        EventDelegate.Add(tp.onFinished, OnResourceFlyToStoreHouseFinished, true);
    }

	/// <summary>
	/// Shared finish handler for the store house, product house and event flights. It hides the
	/// objects of all three whichever flight ended.
	/// </summary>
	public void OnResourceFlyToStoreHouseFinished()
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnResourceFlyToStoreHouseFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnResourceFlyToStoreHouseFinished",new object[]{this});
            return;
        }
#endregion
        resToProductButton.SetActive(false);
        robberToRobberItemSprite.gameObject.SetActive(false);
        resourceToStoreHouseSprite.gameObject.SetActive(false);
        resourceToStoreHouseParent.SetActive(false);
	}

    /// <summary>
    /// Flies resource icons to the workshop button only while that button is active in the
    /// hierarchy and the resource is known; unlike the store house flight, there is no unlock
    /// check. The delays step by 0.02 seconds, so three children start at 0, 0.02 and 0.04.
    /// </summary>
    public void ResourceFlyToWorkshop(ResourceId whichId, Transform fromTransform, Transform workshopButtonTransform)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "ResourceFlyToWorkshop"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "ResourceFlyToWorkshop",new object[]{this,whichId,fromTransform,workshopButtonTransform});
            return;
        }
#endregion
        if (workshopButtonTransform.gameObject.activeInHierarchy && GameSystem.Resources.ContainsKey(whichId))
        {
            resourceToWorkShopParent.SetActive(true);
            TweenScale[] ts = resourceToWorkShopParent.GetComponentsInChildren<TweenScale>();
            UISprite[] uispriteArray = resourceToWorkShopParent.GetComponentsInChildren<UISprite>();
            TweenPosition[] tp = resourceToWorkShopParent.GetComponentsInChildren<TweenPosition>();
            for (int i = 0; i < ts.Length; ++i)
            {
                uispriteArray[i].transform.position = fromTransform.position;
                uispriteArray[i].transform.localScale = Vector3.one;
                uispriteArray[i].spriteName = GameSystem.Resources[whichId].SpriteNameText;
                ts[i].from = Vector3.one;
                ts[i].to = Vector3.one * 0.75f;
                ts[i].delay = i * 0.02f;
                ts[i].method = UITweener.Method.EaseOut;
                ts[i].ResetToBeginning();
                ts[i].PlayForward();
                tp[i].delay = i * 0.02f;
                tp[i].from = uispriteArray[i].transform.parent.InverseTransformPoint(fromTransform.position);
                tp[i].to = uispriteArray[i].transform.parent.InverseTransformPoint(workshopButtonTransform.position);
                tp[i].ResetToBeginning();
                tp[i].PlayForward();
                EventDelegate.Add(tp[i].onFinished, OnResourceFlyToWorkshopFinished, true);
            }
        }
	}
	
	/// <summary>
	/// Deactivates the workshop parent together with resourceToWorkshopSprite.
	/// </summary>
	public void OnResourceFlyToWorkshopFinished()
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnResourceFlyToWorkshopFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnResourceFlyToWorkshopFinished",new object[]{this});
            return;
        }
#endregion
        resourceToWorkShopParent.SetActive(false);
        resourceToWorkshopSprite.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Single-sprite flight for a prop. It is skipped when the workshop button is inactive or the
	/// prop id is missing from GameSystem.Props.
	/// </summary>
	public void PropFlyToWorkshop(PropId whichId, Transform fromTransform, Transform workshopButtonTransform)
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "PropFlyToWorkshop"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "PropFlyToWorkshop",new object[]{this,whichId,fromTransform,workshopButtonTransform});
            return;
        }
#endregion
        if (workshopButtonTransform.gameObject.activeInHierarchy && GameSystem.Props.ContainsKey(whichId))
        {
            propToWorkshopSprite.gameObject.SetActive(true);
            propToWorkshopSprite.spriteName = GameSystem.Props[whichId].SpriteNameText;
            propToWorkshopSprite.transform.position = fromTransform.position;
            propToWorkshopSprite.transform.localScale = Vector3.one;
            TweenScale ts = propToWorkshopSprite.GetComponent<TweenScale>();
            ts.from = Vector3.one;
            ts.to = Vector3.one * 0.75f;
            ts.method = UITweener.Method.EaseOut;
            ts.ResetToBeginning();
            ts.PlayForward();
            TweenPosition tp = propToWorkshopSprite.GetComponent<TweenPosition>();
            tp.from = propToWorkshopSprite.transform.parent.InverseTransformPoint(fromTransform.position);
            tp.to = propToWorkshopSprite.transform.parent.InverseTransformPoint(workshopButtonTransform.position);
            tp.ResetToBeginning();
            tp.PlayForward();
            EventDelegate.Add(tp.onFinished, OnPropFlyToWorkshopFinished, true);
        }
	}
	
	public void OnPropFlyToWorkshopFinished()
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnPropFlyToWorkshopFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnPropFlyToWorkshopFinished",new object[]{this});
            return;
        }
#endregion
        propToWorkshopSprite.gameObject.SetActive(false);
	}

    /// <summary>
    /// The same single-sprite flight as PropFlyToWorkshop, using the hero card's sprite. It
    /// requires the target to be active and the card to exist in GameSystem.HeroCards.
    /// </summary>
    public void HeroSoulFlyToWorkshop(HeroId whichId, Transform fromTransform, Transform targetTransform)
    {
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "HeroSoulFlyToWorkshop"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "HeroSoulFlyToWorkshop",new object[]{this,whichId,fromTransform,targetTransform});
            return;
        }
#endregion
        if (targetTransform.gameObject.activeInHierarchy && GameSystem.HeroCards.ContainsKey(whichId))
        {
            heroSoulToWorkshopSprite.gameObject.SetActive(true);
            heroSoulToWorkshopSprite.spriteName = GameSystem.HeroCards[whichId].SpriteNameText;
            heroSoulToWorkshopSprite.transform.position = fromTransform.position;
            heroSoulToWorkshopSprite.transform.localScale = Vector3.one;
            TweenScale ts = heroSoulToWorkshopSprite.GetComponent<TweenScale>();
            ts.from = Vector3.one;
            ts.to = Vector3.one * 0.75f;
            ts.method = UITweener.Method.EaseOut;
            ts.ResetToBeginning();
            ts.PlayForward();
            TweenPosition tp = heroSoulToWorkshopSprite.GetComponent<TweenPosition>();
            tp.from = heroSoulToWorkshopSprite.transform.parent.InverseTransformPoint(fromTransform.position);
            tp.to = heroSoulToWorkshopSprite.transform.parent.InverseTransformPoint(targetTransform.position);
            tp.ResetToBeginning();
            tp.PlayForward();
            EventDelegate.Add(tp.onFinished, OnHeroSoulFlyToWorkshopFinished, true);
        }
    }

    public void OnHeroSoulFlyToWorkshopFinished()
    {
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnHeroSoulFlyToWorkshopFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnHeroSoulFlyToWorkshopFinished",new object[]{this});
            return;
        }
#endregion
        heroSoulToWorkshopSprite.gameObject.SetActive(false);
    }

	/// <summary>
	/// The hero body icon is loaded into the texture first. The flight is set up only in the
	/// completion callback of that coroutine, so the texture is shown only after the load has
	/// finished.
	/// </summary>
	public void HeroFlyToHeroButton(HeroId whichId, Transform fromTransform, Transform targetTransform)
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "HeroFlyToHeroButton"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "HeroFlyToHeroButton",new object[]{this,whichId,fromTransform,targetTransform});
            return;
        }
#endregion
        CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(GameSystem.Heros[whichId].BodySpriteNameText,heroToHeroButtonTexture),()=>
        {
            // The animation runs only if the hero is present when loading completes.
            if (GameSystem.Heros.ContainsKey(whichId))
            {
                heroToHeroButtonTexture.gameObject.SetActive(true);
                heroToHeroButtonTexture.transform.position = fromTransform.position;
                heroToHeroButtonTexture.transform.localScale = Vector3.one;

                TweenScale ts = heroToHeroButtonTexture.GetComponent<TweenScale>();
                ts.from = Vector3.one;
                ts.to = Vector3.one * 0.75f;
                ts.method = UITweener.Method.EaseOut;
                ts.ResetToBeginning();
                ts.PlayForward();

                TweenPosition tp = heroToHeroButtonTexture.GetComponent<TweenPosition>();
                tp.from = heroToHeroButtonTexture.transform.parent.InverseTransformPoint(fromTransform.position);
                tp.to = heroToHeroButtonTexture.transform.parent.InverseTransformPoint(targetTransform.position);
                tp.ResetToBeginning();
                tp.PlayForward();
                EventDelegate.Add(tp.onFinished, OnHeroFlyToHeroButtonFinished, true);
            }
        });

	}
	
	/// <summary>
	/// Besides hiding the texture, it tells the home button controller to show its hero tip, so the
	/// tip appears only after the icon arrives.
	/// </summary>
	public void OnHeroFlyToHeroButtonFinished()
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnHeroFlyToHeroButtonFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnHeroFlyToHeroButtonFinished",new object[]{this});
            return;
        }
#endregion
        heroToHeroButtonTexture.gameObject.SetActive(false);
        UISystem.Instance.mainUI.homeButtonCtrl.ShowHeroTip();
	}
	
	/// <summary>
	/// Runs with no id check and no check that the target is active. The scale tween's easing is
	/// left as configured on the component.
	/// </summary>
	public void TaskFlyToTaskButton(Transform fromTransform, Transform toTransform)
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "TaskFlyToTaskButton"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "TaskFlyToTaskButton",new object[]{this,fromTransform,toTransform});
            return;
        }
#endregion
        taskToTaskButtonSprite.gameObject.SetActive(true);
        taskToTaskButtonSprite.transform.position = fromTransform.position;
        taskToTaskButtonSprite.transform.localScale = Vector3.one;
        TweenScale ts = taskToTaskButtonSprite.GetComponent<TweenScale>();
        ts.from = Vector3.one * 1;
        ts.to = Vector3.one * 0.75f;
        ts.ResetToBeginning();
        ts.PlayForward();
        TweenPosition tp = taskToTaskButtonSprite.GetComponent<TweenPosition>();
        tp.from = taskToTaskButtonSprite.transform.parent.InverseTransformPoint(fromTransform.position);
        tp.to = taskToTaskButtonSprite.transform.parent.InverseTransformPoint(toTransform.position);
        tp.ResetToBeginning();
        tp.PlayForward();
        EventDelegate.Add(tp.onFinished, OnTaskFlyToTaskButtonFinished, true);
	}
	
	/// <summary>
	/// Only hides the task sprite; no other flight is affected.
	/// </summary>
	public void OnTaskFlyToTaskButtonFinished()
	{
#region Modify for lua
        if (LuaInject.HasPatch("TigerMachineFlyCtrl", "OnTaskFlyToTaskButtonFinished"))
        {
            object appret = LuaInject.CallPatch("TigerMachineFlyCtrl", "OnTaskFlyToTaskButtonFinished",new object[]{this});
            return;
        }
#endregion
		taskToTaskButtonSprite.gameObject.SetActive(false);
	}
}
