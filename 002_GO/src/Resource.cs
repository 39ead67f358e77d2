/*
 * Models one game resource on top of ResObject: Init loads its data record, localized texts,
 * image, cycle and quality by numeric id, and the property setters store amount, rate and unlock
 * flag while firing change callbacks. Every constructor, setter and method first asks LuaInject
 * for a patch keyed by "Resource" and its member name, and when one exists hands over this plus
 * the argument and skips the C# body.
 */
using System.Collections.Generic;

public class Resource : ResObject {
    public ResourceId id;
    public ResourceData resourceData;

    public int resourCycle;
    public int produceRate;

    public bool unlocked;

    public List<ResourceId> fromResourceIdList = new List<ResourceId>();
    public List<int> fromResourceAmountList = new List<int>();

    public List<ResourceId> toResourceIdList = new List<ResourceId>();
    public List<int> toResourceAmountList = new List<int>();

    public Building building;
    public Worker worker;

    public System.Action<IResrouce> Event_ProduceRateChanged { get; set; }
    public System.Action<Resource> Event_Unlocked { get; set; }
    public System.Action<int> propCount;

    /// <summary>
    /// Runs Init only when no "Resource"/"Resource" patch exists; otherwise the patch receives this
    /// and _id.
    /// </summary>
    public Resource(ResourceId _id) {
        if (LuaInject.HasPatch("Resource", "Resource"))
        {
            LuaInject.CallPatch("Resource", "Resource", new object[] { this, _id });
            return;
        }
        Init(_id);
    }

    /// <summary>
    /// Shares the patch key with the id constructor but passes only this, so the patch is called
    /// with either one or two arguments; without a patch nothing is initialized.
    /// </summary>
    public Resource() {
        if (LuaInject.HasPatch("Resource", "Resource"))
        {
            LuaInject.CallPatch("Resource", "Resource", new object[] { this });
            return;
        }
    }

    public virtual ResourceId Id { 
        get { return id; }
        set
        {
            if (LuaInject.HasPatch("Resource", "Id"))
            {
                LuaInject.CallPatch("Resource", "Id", new object[] { this, value });
                return;
            }
            id = value;
            // base.Id gets the enum cast to int, read back through the Id getter that already
            // returns the new value.
            base.Id = (int)Id;
        }
    }

    public virtual bool Unlocked {
        get { return unlocked; }
        set
        {
            if (LuaInject.HasPatch("Resource", "Unlocked"))
            {
                LuaInject.CallPatch("Resource", "Unlocked", new object[] { this, value });
                return;
            }
            var before = unlocked;
            unlocked = value;
            // Fires only on a false-to-true change; setting true again or locking raises nothing.
            if (before == false && unlocked == true)
                if (Event_Unlocked != null)
                    Event_Unlocked(this);
        }
    }

    public virtual int Count {
        get { return count; }
        set
        {
            if (LuaInject.HasPatch("Resource", "Count"))
            {
                LuaInject.CallPatch("Resource", "Count", new object[] { this, value });
                return;
            }
            // A drop in Diamond is reported as a difference: before 50, value 30 calls
            // Event_YuanBaoConsumed(20), while increases report nothing.
            if (Id == ResourceId.Diamond)
            {
                var before = Count;
                count = value;

                if(Count < before)
                    if (Player.Instance.Event_YuanBaoConsumed != null)
                        Player.Instance.Event_YuanBaoConsumed(before - Count);
            }
            // propCount gets the raw new value, then Event_CountChanged receives this after count
            // is stored, so its handlers read the new Count.
            if (propCount != null)
                propCount(value);
            count = value;
            if (Event_CountChanged != null)
                Event_CountChanged(this);
        }
    }

    public virtual int ProduceRate {
        get { return produceRate; }
        set
        {
            if (LuaInject.HasPatch("Resource", "ProduceRate"))
            {
                LuaInject.CallPatch("Resource", "ProduceRate", new object[] { this, value });
                return;
            }
            // Fires on every set, even when the value is unchanged.
            produceRate = value;
            if (Event_ProduceRateChanged != null)
                Event_ProduceRateChanged(this);
        }
    }

    public virtual ResourceData ResourceData {
        get {return resourceData; }
    }

    public virtual Building Building {
        get { return building; }
        set { building = value; }
    }

    public virtual Worker Worker {
        get { return worker; }
        set { worker = value; }
    }

    public void Init(ResourceId _id) {
        if (LuaInject.HasPatch("Resource", "Init"))
        {
            LuaInject.CallPatch("Resource", "Init", new object[] { this, _id });
            return;
        }
        // Goes through the Id setter and its patch, filling base.Id before the lookup uses
        // (int)Id.
        Id = _id;
        resourceData = DataManager.GetResourceData((int)Id);
        // Keys append the numeric id: id 3 gives "resource_name_3" and "resource_description_3".
        nameText = LocalizationTool.GetText("resource_name_" + (int)_id);

        descriptionText = LocalizationTool.GetText(string.Format("resource_description_{0}", (int)_id));
        // A null record from GetResourceData would throw a NullReferenceException here.
        spriteNameText = resourceData.Image;
        resourCycle = resourceData.Cycle;
        Type = ItemType.Resource;
        Quality = resourceData.Quality;
    }

    /// <summary>
    /// Without a patch DoEffect does nothing; amount, default 1, only reaches the patch.
    /// </summary>
    public void DoEffect(int amount = 1) { 
        if (LuaInject.HasPatch("Resource", "DoEffect"))
        {
            LuaInject.CallPatch("Resource", "DoEffect", new object[] { this, amount });
            return;
        }
    }
}
