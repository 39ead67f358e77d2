/*
 * Spends civilian recruitment props. The constructor caches the civilian resource from GameSystem,
 * and DoEffect sends the use request with the given amount. The callback then updates the prop
 * count and announces a change against the cached resource's ID.
 */
using UnityEngine;
using SimpleJson;

/// <summary>
/// 民兵招募令道具效果
/// </summary>
public class CivilianRecruitmentPropEffect : BasePropEffect
{
    public Resource mCivilianResource;

    public CivilianRecruitmentPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("CivilianRecruitmentPropEffect", "CivilianRecruitmentPropEffect"))
        {
            LuaInject.CallPatch("CivilianRecruitmentPropEffect", "CivilianRecruitmentPropEffect", new object[] { this, id });
            return;
        }
        // Skipped when a constructor patch runs, so mCivilianResource then stays null unless the
        // patch sets it, yet the callback reads its ResourceData.
        mCivilianResource = GameSystem.Resources[ResourceId.Civilian];
    }

    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("CivilianRecruitmentPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("CivilianRecruitmentPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        // Unlike the AP and stroll effects, no check on amount is made here.
        GONetworkManager.UseCivilianRecruitmentProp(propId, amount, UseCivilianRecruitmentPropCallback);
    }

    public void UseCivilianRecruitmentPropCallback(JsonObject data)
    {
        if (LuaInject.HasPatch("CivilianRecruitmentPropEffect", "UseCivilianRecruitmentPropCallback"))
        {
            LuaInject.CallPatch("CivilianRecruitmentPropEffect", "UseCivilianRecruitmentPropCallback", new object[] { this, data });
            return;
        }
        int code = System.Convert.ToInt32(data["code"]);

        UnityEngine.Debug.Log(string.Format("UseCivilianRecruitmentPropCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            GameSystem.Props[propId].Count = System.Convert.ToInt32(data["propNum"]);

            // The delta reported is fixed at 0, and the resource's own count is not touched here.
            int dlt = 0;

            UISystem.DisplayResourceChanged(ItemType.Resource, this.mCivilianResource.ResourceData.ID, dlt); 
        }
    }
}
