/*
 * Uses a war prevention prop: DoEffect sends the amount to the server. On success, the callback
 * stores the new prop count and the returned outPkTime, then shows the remaining protection as
 * hours and minutes in a dialog without buttons. Failed codes are only logged.
 */
using System;
using SimpleJson;

/// <summary>
/// 免战
/// </summary>
public class WarPreventionPropEffect : BasePropEffect
{
    public WarPreventionPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("WarPreventionPropEffect", "WarPreventionPropEffect"))
        {
            LuaInject.CallPatch("WarPreventionPropEffect", "WarPreventionPropEffect", new object[] { this, id });
            return;
        }
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("WarPreventionPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("WarPreventionPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        GONetworkManager.UseWarPreventionProp(propId, amount, UseWarPreventionPropCallback);
    }

    public void UseWarPreventionPropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("WarPreventionPropEffect", "UseWarPreventionPropCallback"))
        {
            LuaInject.CallPatch("WarPreventionPropEffect", "UseWarPreventionPropCallback", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseWarPreventionPropCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            GameSystem.Props[propId].Count = Convert.ToInt32(data["propNum"]);
            Player.SetOutPKTime(Convert.ToInt64(data["outPkTime"]));

            // The remaining time is read back from Player after the set, not taken from the raw
            // response value.
            TimeSpan leftTime = Player.GetLeftOutPKTime();
            // The cast applies to TotalMinutes before dividing, so 150.7 minutes becomes 150,
            // giving 2 hours and 30 minutes.
            int hours = (int)leftTime.TotalMinutes / 60;
            int minutes = (int)leftTime.TotalMinutes % 60;
            string timeText = string.Format(LocalizationTool.GetText("time_style_hhmm_"), hours, minutes);

            UISystem.ShowDialog(string.Format(LocalizationTool.GetText("protect_time_add_success_"), timeText), null, ConfirmStyle.NoButton, XiaoChanStyle.normal, null, null, string.Empty, string.Empty, true);
        }
    }
}
