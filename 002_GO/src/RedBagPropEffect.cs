/*
 * Uses a red bag prop through the same stroll request as the stroll-count effect, and DoEffect
 * sends it only for a positive amount. After showing the change, a successful reply sets Player.AP
 * to the returned total, Player.StrollHideCount to the hidden count and the PropId.ScrollProp
 * count to propNum. Other codes are only logged.
 */
using System;
using SimpleJson;

/// <summary>
/// 增加体力
/// </summary>
public class RedBagPropEffect : BasePropEffect
{
    public Resource mAPResource;

    public RedBagPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("RedBagPropEffect", "RedBagPropEffect"))
        {
            LuaInject.CallPatch("RedBagPropEffect", "RedBagPropEffect", new object[] { this, id });
            return;
        }
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("RedBagPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("RedBagPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        if (amount > 0)
        {
            GONetworkManager.UseStrollProp(propId, amount, UseScrollPropCallback);
        }
    }

    public void UseScrollPropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("RedBagPropEffect", "UseScrollPropCallback"))
        {
            LuaInject.CallPatch("RedBagPropEffect", "UseScrollPropCallback", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseScrollPropFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // Reads the nested "strollcount" object; total and nHide come from it, while propNum
            // comes from the top level.
            JsonObject scrollcount = data["strollcount"] as JsonObject;
            int strollCount  = Convert.ToInt32(scrollcount["total"]);
            int strollHideCount  = Convert.ToInt32(scrollcount["nHide"]);
            int nProNum  = Convert.ToInt32(data["propNum"]);
            // The delta is taken against the old Player.AP, so this must run before the assignment
            // below.
            UISystem.DisplayResourceChanged(TextManager.GetText("prop_stroll_add"), strollCount - Player.AP);
            Player.AP = strollCount;
            Player.StrollHideCount = strollHideCount;
            GameSystem.Props[PropId.ScrollProp].Count = nProNum;
        }
    }
}
