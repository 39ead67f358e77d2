/*
 * Spends action-point props through the server. DoEffect sends a use request for a positive
 * amount. On success, the response handler copies the server's prop count and AP value into local
 * state, shows the gain and refreshes the backpack UI. Every method first hands off to a
 * registered Lua patch, if one exists, and then skips its own body.
 */
using System;
using SimpleJson;

/// <summary>
/// 增加体力
/// </summary>
public class AddApPropEffect : BasePropEffect
{
    public Resource mAPResource;

    public AddApPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("AddApPropEffect", "AddApPropEffect"))
        {
            LuaInject.CallPatch("AddApPropEffect", "AddApPropEffect", new object[] { this, id });
            return;
        }
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("AddApPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("AddApPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        // Zero or negative amounts send no request at all.
        if (amount > 0)
        {
            GONetworkManager.UseHamProp(propId, amount, UseHamPropCallback);
        }
    }

    public void UseHamPropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("AddApPropEffect", "UseHamPropCallback"))
        {
            LuaInject.CallPatch("AddApPropEffect", "UseHamPropCallback", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseHamPropCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            GameSystem.Props[propId].Count = Convert.ToInt32(data["propNum"]);

            // Captured before AP is overwritten so the shown delta is the gain: for example, 20
            // before and 70 from the server gives 50.
            int before = Player.AP;
            Player.AP = Convert.ToInt32(data["apValue"]);
            int dlt = Player.AP - before;

            UISystem.DisplayResourceChanged(ItemType.AP, Convert.ToInt32(data["propID"]), dlt);

            LuaFramework.Util.CallMethod("BackPackUICtrl", "UpdateNow");
        }
    }
}
