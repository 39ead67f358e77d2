/*
 * Holds one VIP level's gift and whether it has been claimed. The gift is looked up from that
 * level's GiftID in the configuration data, and Event_Gained is notified whenever the claimed flag
 * is set, even to the same value.
 */
using UnityEngine;
using System;
using SimpleJson;

public class VipGift
{
    public Action Event_Gained;
    public GiftData giftData;
    public int vipLevel;
    public bool gained;

    public VipGift(int vipLevel)
    {
        if (LuaInject.HasPatch("VipGift", "VipGift"))
        {
            LuaInject.CallPatch("VipGift", "VipGift", this, vipLevel);
            return;
        }
        this.vipLevel = vipLevel;
        // Levels 0 through the number of VIP entries, inclusive, are looked up. Anything else only
        // logs a warning and leaves giftData null.
        if (vipLevel >= 0 && vipLevel <= DataManager.GetVipDatas().Length)
        {
            this.giftData = DataManager.GetGiftData(Convert.ToInt32(DataManager.GetVipData(vipLevel)["GiftID"]));
        }
        else
        {
            Debug.LogWarning("VipGift : invalid vipLevel");
        }
    }

    public GiftData GiftData
    {
        get { return giftData; }
    }

    public int VipLevel
    {
        get { return vipLevel; }
    }

    public bool Gained
    {
        get { return gained; }
        set {
            if (LuaInject.HasPatch("VipGift", "Gained")) {
                LuaInject.CallPatch("VipGift", "Gained", this, value);
                return;
            }
            gained = value;
            if (Event_Gained != null) {
                Event_Gained();
            }
        }
    }
}
