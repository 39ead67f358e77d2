/*
 * Holds recharge offers in a list and an ID-keyed dict, together with an isDataUpdated flag.
 * Nothing shown here loads them, and both collections start empty rather than null. CopyData
 * copies every declared field of another NewRechargeData into this one, so an existing instance
 * can be refreshed in place.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

public class NewRechargeDatas
{
    public bool isDataUpdated;
    public List<NewRechargeData> list = new List<NewRechargeData>();
    public Dictionary<int, NewRechargeData> dict = new Dictionary<int, NewRechargeData>();
    public NewRechargeDatas()
    {

    }
}

public class NewRechargeData
{
    public int ID;
    public string Name;
    public int Type;
    public int Rule;
    public int Number;
    public int First_Reward;
    public int Routine_Reward;
    public string First_Image;
    public string Image;
    public string Price;
    public string ProductId;
    public string PriceName;
    public int LocalPrice;

    public NewRechargeData()
    {

    }

    public void CopyData(NewRechargeData from)
    {
        // A registered patch replaces the copy entirely.
        if (LuaInject.HasPatch("NewRechargeData", "CopyData"))
        {
            object ret = LuaInject.CallPatch("NewRechargeData", "CopyData", this, from);
            return;
        }
        // A null source leaves this instance unchanged; the strings are copied by reference.
        if (from != null)
        {
            ID = from.ID;
            Name = from.Name;
            Type = from.Type;
            Rule = from.Rule;
            Number = from.Number;
            First_Reward = from.First_Reward;
            Routine_Reward = from.Routine_Reward;
            First_Image = from.First_Image;
            Image = from.Image;
            Price = from.Price;
            ProductId = from.ProductId;
            PriceName = from.PriceName;
            LocalPrice = from.LocalPrice;
        }

    }
}
