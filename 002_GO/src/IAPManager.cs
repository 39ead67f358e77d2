/*
 * Links iOS in-app purchases, reached through iOSInterfaces, with the game server through
 * GONetworkManager. StartPurchase shows a waiting mask and asks the native side to buy a product.
 * The private handlers that take one string are not called in this class; each hides the mask and
 * routes its result. PurchaseSuccess parses the transaction JSON and sends it to the server. The
 * server callback then hands the receipt back to native code. PurchaseFailed cancels the server
 * order matched through iapIdToOrderGoDict.
 */
using System;
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

public class IAPManager : MonoBehaviour
{
    private static IAPManager instance;
    /// <summary>
    /// Maps recharge IDs to store product IDs. It is static and filled in Awake. Keys 3001 to 3004
    /// map to suffixes one higher, for example 3001 to ...3002.
    /// </summary>
    public static Dictionary<string, string> Recharge2IAPMap = new Dictionary<string, string>();
    /// <summary>
    /// Product ID to server order. PurchaseFailed reads it and removes an entry once the cancel
    /// succeeds. No entries are added in this class.
    /// </summary>
    public static Dictionary<string, string> iapIdToOrderGoDict = new Dictionary<string, string>();

    private bool crackerChecked = false;

    public static IAPManager GetInstance()
    {
        return instance;
    }
    void Awake()
    {
        // The most recent Awake wins, so GetInstance returns the last created instance.
        instance = this;
        #region 天天充值映射
        Recharge2IAPMap["1001"] = "com.go.slgsanguo.1001";
        Recharge2IAPMap["1002"] = "com.go.slgsanguo.1002";
        Recharge2IAPMap["1003"] = "com.go.slgsanguo.1003";
        Recharge2IAPMap["1004"] = "com.go.slgsanguo.1004";
        Recharge2IAPMap["1005"] = "com.go.slgsanguo.1005";
        Recharge2IAPMap["1006"] = "com.go.slgsanguo.1006";
        Recharge2IAPMap["3001"] = "com.go.slgsanguo.3002";
        Recharge2IAPMap["3002"] = "com.go.slgsanguo.3003";
        Recharge2IAPMap["3003"] = "com.go.slgsanguo.3004";
        Recharge2IAPMap["3004"] = "com.go.slgsanguo.3005";
        Recharge2IAPMap["2001"] = "com.go.slgsanguo.s.2001";
        Recharge2IAPMap["2002"] = "com.go.slgsanguo.s.2002";
        #endregion
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void RequestProducts()
    {
        // Only iPhone builds request products; on other platforms this does nothing.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            iOSInterfaces.CallStartRefreshShopData();
        }
    }

    public void StartPurchase(NewRechargeData rechargeData)
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            NetworkWaitingMask.ShowMask(true, "StartPurchase", true);
            // Auto reconnect is turned on for the purchase so the server call that follows can
            // recover from a dropped connection.
            BaseNetworkManager.Instance.EnableAutoReconnect = true;

            // The product ID comes straight from rechargeData, not from Recharge2IAPMap.
            string productID = rechargeData.ProductId;

            iOSInterfaces.CallBuyShopItem(productID);
        }
    }

    /// <summary>
    /// 正在请求商品的回调
    /// </summary>
    /// <param name="param"></param>
    void ProductsResponse(string param)
    {
        NetworkWaitingMask.ShowMask(false, "ProductsResponse", true);
        // The payload must be numeric, or Convert throws. Zero or a negative count shows the error
        // dialog.
        int result = Convert.ToInt32(param);
        if (result <= 0)
        {
            UISystem.ShowDialog("请求商品异常!");
        }
    }

    void PurchaseResult(string result)
    {
        Debug.Log("PurchaseResult:" + result);
        NetworkWaitingMask.ShowMask(false, "PurchaseResult", true);
    }

    /// <summary>
    /// 购买成功
    /// </summary>
    /// <param name="transaction"></param>
    void PurchaseSuccess(string transaction)
    {
        Debug.Log("PurchaseSuccess:" + transaction);
        JsonObject jb = SimpleJson.SimpleJson.DeserializeObject<JsonObject>(transaction);
        // Expects the keys transactionID and transactionReceipt. A missing key throws before the
        // mask is hidden or the server is called.
        string transactionID = jb["transactionID"].ToString();
        string receipt = jb["transactionReceipt"].ToString();
        Debug.Log("transactionID:" + transactionID + "|receipt:" + receipt);

        NetworkWaitingMask.ShowMask(false, "PurchaseSuccess", true);
        GONetworkManager.Instance.PayAppstoreDone(transactionID, receipt, PayAppstoreDoneCallback);
    }

    /// <summary>
    /// 购买失败
    /// </summary>
    /// <param name="result"></param>
    void PurchaseFailed(string result)
    {
        Debug.Log("PurchaseFailed:" + result);
        NetworkWaitingMask.ShowMask(false, "PurchaseFailed", true);
        UISystem.ShowDialog("购买失败");

        // The second comma-separated field is the product ID used as the lookup key. A payload
        // with no comma throws IndexOutOfRangeException.
        string[] infos = result.Split(',');

        if (iapIdToOrderGoDict.ContainsKey(infos[1]))
        {
            GONetworkManager.Instance.PayCancel(iapIdToOrderGoDict[infos[1]], delegate (JsonObject data)
            {
                int code = Convert.ToInt32(data["code"]);
                Debug.Log("PurchaseFailed-PayCancel----- with code:" + code + " data:" + data);
                if (BaseNetworkManager.CODE_OK == code)
                {
                    // Removed only on CODE_OK, so a failed cancel keeps the mapping for a later
                    // attempt.
                    iapIdToOrderGoDict.Remove(infos[1]);
                }
            }
            );
        }
    }

    /// <summary>
    /// 支付成功
    /// </summary>
    /// <param name="data"></param>
    void PayAppstoreDoneCallback(JsonObject data)
    {
        NetworkWaitingMask.ShowMask(false, "PayAppstoreDoneCallback", true);
        int code = Convert.ToInt32(data["code"]);
        string receipt = data["receipt"].ToString();
        Debug.Log("PayAppstoreDoneCallbacks with code:" + code);
        // Any code except CODE_NO_RESPONSE, errors included, passes the server's receipt back to
        // native code.
        if (code != BaseNetworkManager.CODE_NO_RESPONSE)
        {
            iOSInterfaces.CallRecieveProduct(receipt);
        }
    }

    void RechargeFinished(JsonObject data)
    {
        NetworkWaitingMask.ShowMask(false, "RechargeFinished", true);
        int code = Convert.ToInt32(data["code"]);
        Debug.Log("RechargeFinished with code:" + code);
        if (BaseNetworkManager.CODE_OK == code)
        {
            UISystem.ShowDialog("TODO:RechargeFinished");
        }
        else
        {
            UISystem.ShowDialog(data["code"].ToString());
        }
    }
    /// <summary>
    /// Public cancel for a known order, with RechargeTool.PayCancel handling the server reply.
    /// </summary>
    public void PayCancel(string orderGo)
    {
        GONetworkManager.Instance.PayCancel(orderGo, RechargeTool.PayCancel);
    }
}
