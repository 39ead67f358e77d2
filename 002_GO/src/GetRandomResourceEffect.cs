/*
 * Uses a random resource prop: DoEffect forwards the amount to the server. On a successful
 * response, the callback updates the prop count and passes the "reward" object to
 * ItemHelper.ReceiveItems. It shows the result in a reward dialog, then refreshes the backpack UI.
 */
using UnityEngine;
using SimpleJson;

public class GetRandomResourceEffect : BasePropEffect
{
    public GetRandomResourceEffect(PropId id)
        : base(id)
    {
        if (LuaInject.HasPatch("GetRandomResourceEffect", "GetRandomResourceEffect"))
        {
            LuaInject.CallPatch("GetRandomResourceEffect", "GetRandomResourceEffect", new object[] { this, id });
            return;
        }
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("GetRandomResourceEffect", "DoEffect"))
        {
            LuaInject.CallPatch("GetRandomResourceEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        // No check on amount is made before the request.
        GONetworkManager.UseRandomResourceProp(propId, amount, UseRandomResourcePropCallback);
    }

    public void UseRandomResourcePropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("GetRandomResourceEffect", "UseRandomResourcePropCallback"))
        {
            LuaInject.CallPatch("GetRandomResourceEffect", "UseRandomResourcePropCallback", new object[] { this, data });
            return;
        }
        int code = System.Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseRandomResourcePropCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {

            // The prop count is replaced by the server's value rather than reduced locally.
            GameSystem.Props[propId].Count = System.Convert.ToInt32(data["propNum"]);
            // The "as" cast yields null if "reward" is not a JSON object, and that null then goes
            // to ReceiveItems.
            JsonObject reward = data["reward"] as JsonObject;
            UISystem.ShowRewardDialog(LocalizationTool.GetText("receive"), LocalizationTool.GetText("confirm"),ItemHelper.ReceiveItems(reward));
            LuaFramework.Util.CallMethod("BackPackUICtrl", "UpdateNow");
        }
    }
}
