/*
 * Starts an in-app purchase in two steps. PayStart looks up a recharge product by id, keeps it in
 * the static productdata and asks the game server to open an order, naming PayStartFinish as the
 * reply handler. On an OK reply, PayStartFinish passes the server's orderGo value and notify code,
 * with the product's price and ids, to the platform payment SDK. PayStartFinish reads productdata,
 * so it depends on PayStart having run first.
 */
using System;
using UnityEngine;
using LuaInterface;
using LuaFramework;
using SimpleJson;

public class RechargeTool
{

    /// <summary>
    /// Product of the latest PayStart call; a later PayStart can replace it before the reply to an
    /// earlier one is handled.
    /// </summary>
    public static NewRechargeData productdata;
    public static void PayStart(int id, int giftBoxId = 0)
    {
        // When a Lua patch is registered for this method, the call goes to it and the C# body is
        // skipped; most methods in these files begin this way.
        if (LuaInject.HasPatch("RechargeTool", "PayStart"))
        {
            object _obj = LuaInject.CallPatch("RechargeTool", "PayStart", id, giftBoxId);
            return;
        }
        productdata = DataManager.GetNewRechargeDataDic()[id];
        GONetworkManager.Instance.PayStart(productdata.Price.ToString(), Convert.ToInt32(productdata.ID), giftBoxId, PayStartFinish);
    }
    public static void PayStartFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("RechargeTool", "PayStartFinish"))
        {
            object _obj = LuaInject.CallPatch("RechargeTool", "PayStartFinish", data);
            return;
        }
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("PayStartFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            string orderGo = data["orderGo"].ToString();
            string eventCode = data["agame_pay_notify"].ToString();
            // With SDK payment switched off, the server order is still opened but no payment
            // screen is started.
            if (Constant.IS_SDKPAY_CLOSE)
            {
                return;
            }
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                iOSInterfaces.CallSdkPay(Convert.ToString(productdata.Price), Convert.ToString(productdata.ProductId), orderGo, BaseNetworkManager.channel, eventCode);
            }
            else if (Application.platform == RuntimePlatform.Android)
            {
                // Overseas and other Android builds take different argument lists; platforms other
                // than iOS and Android get no SDK call.
                if (BaseNetworkManager.IsOverSeaBuild())
                {
                    AndroidInterfaces.CallSdkPay(Player.ServerId.ToString(), Convert.ToString(productdata.ProductId), orderGo, Player.UID.ToString(), City.CityLevel, Convert.ToString(productdata.Price), string.Empty);
                }
                else
                {
                    AndroidInterfaces.CallSdkPay(Player.UID.ToString(), Convert.ToString(productdata.Name), Convert.ToString(productdata.Price), orderGo, eventCode, Convert.ToString(productdata.ID));
                }
            }
        }
    }
    public static void PayCancel(JsonObject data)
    {
        if (LuaInject.HasPatch("RechargeTool", "PayCancel"))
        {
            object _obj = LuaInject.CallPatch("RechargeTool", "PayCancel", data);
            return;
        }
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("PayCancel --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {

        }
    }
}
