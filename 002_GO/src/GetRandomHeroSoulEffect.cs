/*
 * Opens a random hero-soul chest prop: DoEffect asks the server for one use. The callback applies
 * the returned hero piece count, shows a reward dialog with the gain and refreshes the backpack
 * UI. Failed codes are only logged.
 */
using UnityEngine;
using SimpleJson;

/// <summary>
/// 随机英雄魂魄道具效果
/// </summary>
public class GetRandomHeroSoulEffect : BasePropEffect
{

    public GetRandomHeroSoulEffect(PropId id):base(id){
        if (LuaInject.HasPatch("GetRandomHeroSoulEffect", "GetRandomHeroSoulEffect"))
        {
            LuaInject.CallPatch("GetRandomHeroSoulEffect", "GetRandomHeroSoulEffect", new object[] { this, id });
            return;
        }
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("GetRandomHeroSoulEffect", "DoEffect"))
        {
            LuaInject.CallPatch("GetRandomHeroSoulEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        // Always requests exactly one use; the amount argument is not passed on.
        GONetworkManager.UseRandomHeroSoulChestProp(propId, 1, UseRandomHeroSoulChestPropCallback);
    }

    public void UseRandomHeroSoulChestPropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("GetRandomHeroSoulEffect", "UseRandomHeroSoulChestPropCallback"))
        {
            LuaInject.CallPatch("GetRandomHeroSoulEffect", "UseRandomHeroSoulChestPropCallback", new object[] { this, data });
            return;
        }
        int code = System.Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseRandomHeroSoulChestPropCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            GameSystem.Props[propId].Count = System.Convert.ToInt32(data["propNum"]);
            HeroId heroId = (HeroId)System.Convert.ToInt32(data["spiritID"]);
            // The gain is the server's new count minus the local count before it is overwritten:
            // for example, 12 from the server over a local 7 gives 5 pieces shown in the dialog.
            int dlt = System.Convert.ToInt32(data["spiritNum"]) - GameSystem.HeroCards[heroId].Count;
            GameSystem.HeroCards[heroId].Count = System.Convert.ToInt32(data["spiritNum"]);

            // Wraps the single gain as a HeroPiece reward keyed by the hero id, so the dialog can
            // show it.
            System.Collections.Generic.List<RewardData> rewards = new System.Collections.Generic.List<RewardData>(){new RewardData(ItemType.HeroPiece,(int)heroId,dlt)};
            UISystem.ShowRewardDialog(LocalizationTool.GetText("receive"), LocalizationTool.GetText("confirm"), new RewardDataObject() { rewardList = rewards });
            LuaFramework.Util.CallMethod("BackPackUICtrl", "UpdateNow");
        }
    }
}
