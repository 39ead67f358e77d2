/*
 * Routes each native platform call through LuaInject. When a script patch is registered under the
 * class name and method name, the call and its arguments go to CallPatch, and the result is
 * converted to the method's return type. Otherwise the method does nothing or returns a fixed
 * fallback. The class keeps no state, so the calls can come in any order. Only one check skips the
 * patch lookup: the logo switch, which reads Constant.IS_IN_REVIEW.
 */
using System;

public class iOSInterfaces
{
    /// <summary>
    /// With no patch registered, needCopyData is ignored and nothing happens; every void call here
    /// falls back to the same no-op.
    /// </summary>
    public static void CallStartCopyAssetBundles(bool needCopyData){
        if(LuaInject.HasPatch("iOSInterfaces","CallStartCopyAssetBundles"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallStartCopyAssetBundles",needCopyData);
            return;
        }
    }

    public static void CallStartRefreshShopData()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallStartRefreshShopData"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallStartRefreshShopData");
            return;
        }
    }

    public static void CallBuyShopItem(string itemId){
        if(LuaInject.HasPatch("iOSInterfaces","CallBuyShopItem"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallBuyShopItem",itemId);
            return;
        }
    }

    public static void CallRecieveProduct(string receiptStr){
        if(LuaInject.HasPatch("iOSInterfaces","CallRecieveProduct"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallRecieveProduct",receiptStr);
            return;
        }
    }

    public static void CallGameFullyLoaded()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGameFullyLoaded"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGameFullyLoaded");
            return;
        }
    }

    /// <summary>
    /// The patch result is returned as text; without a patch, callers always get the fixed string
    /// 0.0.0.
    /// </summary>
    public static string CallGetAppVersion()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGetAppVersion"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGetAppVersion");
            return _uap.ToString();
        }
        return "0.0.0";
    }

    /// <summary>
    /// Never consults a patch: the logo is hidden only while Constant.IS_IN_REVIEW is true.
    /// </summary>
    public static bool CallGetIsShowLogo()
    {
        if(Constant.IS_IN_REVIEW)
        {
            return false;
        }
        else{
            return true;
        }
        
    }

    /// <summary>
    /// Returns null rather than an empty string when no patch exists, so callers must check for
    /// null before using the key.
    /// </summary>
    public static string CallGetUnzipKey()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGetUnzipKey"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGetUnzipKey");
            return _uap.ToString();
        }

        return null;
    }

    /// <summary>
    /// Without a patch, reports the activation step 61 of MainState once through
    /// GONetworkManager.Instance.
    /// </summary>
    public static void CallInitSdk(){
        if(LuaInject.HasPatch("iOSInterfaces","CallInitSdk"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallInitSdk");
            return;
        }

        GONetworkManager.Instance.ActiveGame(GameStateGroup.MainState, 61);
    }

    public static void CallLoginGame(){
        if(LuaInject.HasPatch("iOSInterfaces","CallLoginGame"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallLoginGame");
            return;
        }

    }

    /// <summary>
    /// Falls back to string.Empty rather than null, unlike CallGetUnzipKey, so an unpatched device
    /// ID is an empty string.
    /// </summary>
    public static string CallGetDeviceUID()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGetDeviceUID"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGetDeviceUID");
            return _uap.ToString();
        }

        return string.Empty;
    }

    /// <summary>
    /// Without a patch, the channel comes from BaseNetworkManager.channel, the only fallback here
    /// that reads shared state.
    /// </summary>
    public static string CallGetChannel()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGetChannel"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGetChannel");
            return _uap.ToString();
        }

        return BaseNetworkManager.channel;
    }

    /// <summary>
    /// The patch result goes through Convert.ToBoolean, so a patch may return a bool or a value
    /// Convert accepts, such as the string "true". Unpatched, the answer is false.
    /// </summary>
    public static bool CallUsePlan5() 
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallUsePlan5"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallUsePlan5");
            return Convert.ToBoolean(_uap);
        }
        return false;
    }

    /// <summary>
    /// The patch result goes through Convert.ToInt32, so the number 5.0 and the string "5" both
    /// give 5. Unpatched, the result is 0.
    /// </summary>
    public static int GetPlanCode(){
        if(LuaInject.HasPatch("iOSInterfaces","GetPlanCode"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","GetPlanCode");
            return Convert.ToInt32(_uap);
        }
        return 0;
    }

    public static void CallReStartGame()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallReStartGame"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallReStartGame");
            return;
        }
    }

    /// <summary>
    /// All five strings are passed to the patch in this order; without a patch, the call returns
    /// without doing anything.
    /// </summary>
    public static void CallSdkPay(string uid, string goodsName, string price,string orderGo,string payNotifyURL){
        
        if(LuaInject.HasPatch("iOSInterfaces","CallSdkPay"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallSdkPay",uid,goodsName,price,orderGo,payNotifyURL);
            return;
        }
    }

    public static void CallSetIsEnterGame()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallSetIsEnterGame"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallSetIsEnterGame");
            return;
        }
    }

    public static void CallShareWebpageToWX(string url,string title, string text)
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallShareWebpageToWX"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallShareWebpageToWX",url,title,text);
            return;
        }
    }

    /// <summary>
    /// The patch result is converted with Convert.ToBoolean; unpatched, this reports false.
    /// </summary>
    public static bool CallIsWXInstalled()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallIsWXInstalled"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallIsWXInstalled");
            return Convert.ToBoolean(_uap);
        }
        return false;
    }

    public static void IOSCopyToClipboard(string input)
    {
        if(LuaInject.HasPatch("iOSInterfaces","IOSCopyToClipboard"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","IOSCopyToClipboard",input);
            return;
        }
    }

    /// <summary>
    /// Same Convert.ToInt32 path as GetPlanCode, with 0 as the unpatched result.
    /// </summary>
    public static int CallGetQueryIp()
    {
        if(LuaInject.HasPatch("iOSInterfaces","CallGetQueryIp"))
        {
            var _uap = LuaInject.CallPatch("iOSInterfaces","CallGetQueryIp");
            return Convert.ToInt32(_uap);
        }
        return 0;
    }

}
