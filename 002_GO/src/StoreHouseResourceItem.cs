/*
 * Displays one storehouse resource row with its icon, name and count, and turns the count red once
 * it reaches the storehouse limit. Assigning the Resource property moves the count-changed
 * subscription to the new resource and redraws the row. The count, storehouse level and
 * produce-impact handlers all just call Refresh. RemoveEvent detaches these handlers and clears
 * the click handler.
 */
using UnityEngine;

public class StoreHouseResourceItem : MonoBehaviour {
	public UISprite icon;
	public UILabel resName;
	public UILabel count;
	public UIEventTrigger eventTrigger;

	/// <summary>
	/// Assigning this field directly skips the event subscription done by the Resource setter.
	/// </summary>
	public Resource resource;
	public Resource Resource
	{
		set
		{
            if (LuaInject.HasPatch("StoreHouseResourceItem", "Resource")) {
             LuaInject.CallPatch("StoreHouseResourceItem", "Resource", new object[]{this, value});
             return;
          }
			// Unsubscribing from the previous resource first keeps a reused row from refreshing on
			// another resource's changes.
			if(resource!=null)
			{
				resource.Event_CountChanged -= ResourceCountChanged;
			}
			resource = value;
			if(resource!=null)
			{
				resource.Event_CountChanged += ResourceCountChanged;
			}
			Refresh();
		}
		get
		{
			return resource;
		}
	}

	public void RemoveEvent()
	{
        if (LuaInject.HasPatch("StoreHouseResourceItem", "RemoveEvent")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "RemoveEvent", new object[]{this});
         return;
      }
		// The event removals run only when a resource is set; the click handler is cleared either
		// way.
		if(resource != null)
		{
			resource.Event_CountChanged -= ResourceCountChanged;
			City.Instance.Event_LevelChanged -= HandleStoreHouseProduceImpactChanged;
			GameSystem.Buildings[BuildingId.StoreHouse].Event_LevelChanged -= HandleStoreHouseLevelChanged;
			GameSystem.Buildings[BuildingId.StoreHouse].Event_ProduceImpact_Changed -= HandleStoreHouseProduceImpactChanged;
		}
		eventTrigger.onClick = null;
	}

	public void Start() {
        if (LuaInject.HasPatch("StoreHouseResourceItem", "Start")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "Start", new object[]{this});
         return;
      }
	}

	public void Refresh() {
        if (LuaInject.HasPatch("StoreHouseResourceItem", "Refresh")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "Refresh", new object[]{this});
         return;
      }
		// With no resource, the labels keep whatever they last showed.
		if (resource == null) return;
		icon.spriteName = resource.SpriteNameText;
		icon.MakePixelPerfect();
		resName.text = resource.NameText;
		count.text = resource.Count.ToString ();
		int storeHouseCapacity = GameSystem.GetStoreHouseLimit ();
		// Example: with a limit of 5000, a count of 5000 shows red and 4999 shows green at (133,
		// 255, 133), scaled into the 0 to 1 range by dividing by 255.
		count.color = resource.Count >= storeHouseCapacity ? Color.red : new Color (133, 255, 133, 255.0f) / 255;
	}

	public void ResourceCountChanged(IResrouce resource) {
        if (LuaInject.HasPatch("StoreHouseResourceItem", "ResourceCountChanged")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "ResourceCountChanged", new object[]{this, resource});
         return;
      }
		Refresh();
	}

	/// <summary>
	/// The building argument is unused; the redraw rereads the limit from GameSystem.
	/// </summary>
	public void HandleStoreHouseLevelChanged(Building bid) {
        if (LuaInject.HasPatch("StoreHouseResourceItem", "HandleStoreHouseLevelChanged")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "HandleStoreHouseLevelChanged", new object[]{this, bid});
         return;
      }
		Refresh();
	}

	public void HandleStoreHouseProduceImpactChanged() {
        if (LuaInject.HasPatch("StoreHouseResourceItem", "HandleStoreHouseProduceImpactChanged")) {
         LuaInject.CallPatch("StoreHouseResourceItem", "HandleStoreHouseProduceImpactChanged", new object[]{this});
         return;
      }
		Refresh();
	}
}
