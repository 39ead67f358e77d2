/*
 * Forwards game requests to static methods on the app's Android activity class and returns what
 * that class reports. Every public method follows the same path. First it asks LuaInject whether a
 * patch is registered under a class key and a method name. If one is, it runs that patch and
 * returns early. Otherwise it calls the Java method by name, but only when running on Android.
 * Methods that return a value fall back to fixed defaults off Android, so editor and iOS builds
 * keep working. All methods share one static activity handle, resolved once from the application
 * identifier.
 */
using System;
using UnityEngine;

public class AndroidInterfaces
{
    /// <summary>
    /// Class key for patch lookups. Together with a method name, it selects which script patch, if
    /// any, replaces a call. CallInitialKSDK is the one method that looks up a different key.
    /// </summary>
    private const string LUA_INTERFACE_NAME = "AndroidInterfaces";

    /// <summary>
    /// Every member is static, so an instance carries no state and nothing needs to construct one.
    /// </summary>
    public AndroidInterfaces()
    {
    }
    //androidPackageName会随着游戏的变化而改变
    private static string androidPackageName = Application.identifier;
    /// <summary>
    /// Java class named as the identifier plus ".UnityPlayerActivity". For example, the identifier
    /// com.example.game gives com.example.game.UnityPlayerActivity. Every CallStatic below targets
    /// a static method on it, and the Java method names must match exactly, including case:
    /// StartDownload but startCopyAssetBundles.
    /// </summary>
    private static AndroidJavaClass activity = new AndroidJavaClass(string.Format("{0}.UnityPlayerActivity", androidPackageName));

    public static void CallStartDownload(string url)
    {
        // On the patch path the patch's return value is ignored and the native call is skipped
        // entirely, so the patch has to do the whole job itself. The same shape repeats in every
        // method below.
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallStartDownload"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallStartDownload", (object)url);
            return;
        }

        // The platform guard turns the call into a no-op in the editor and on iOS, where no Java
        // class is available to call.
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("StartDownload", new object[] { url });
        }
    }
    
    public static void CallStartCopyAssetBundles(bool pIncludeDataClass)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallStartCopyAssetBundles"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallStartCopyAssetBundles", (object)pIncludeDataClass);
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            // The C# bool goes across as a Java boolean argument, so the Java method must take
            // exactly one boolean.
            activity.CallStatic("startCopyAssetBundles", pIncludeDataClass);
        }
    }

    public static void CallInitialKSDK()
    {
        Debug.Log("Initial KSDK!!!!!!!!!!!!!!");
        // The patch is looked up under the key "InitialKSDK" rather than the shared class key, so
        // a patch registered under "AndroidInterfaces" does not take over this call.
        if (LuaInject.HasPatch("InitialKSDK", "CallInitialKSDK"))
        {
            object val = LuaInject.CallPatch("InitialKSDK", "CallInitialKSDK");
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("CallInitialKSDK");
        }
    }

    public static void CallSdkLogin()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSdkLogin"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSdkLogin");
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkLogin");
        }
    }

    public static void CallSdkQuit()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSdkQuit"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSdkQuit");
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkQuit");
        }
    }

    public static void CallStartGameOnClick()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallStartGameOnClick"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallStartGameOnClick");
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("callStartGameOnClick");
        }
    }

    public static void CallReStartGame()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallReStartGame"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallReStartGame");
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("restartGame");
        }
    }

    public static void CallLoginGameCallBack(int code)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallLoginGameCallBack"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallLoginGameCallBack", (object)code);
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // The code is passed through unchecked as a Java int. Any meaning of particular values
            // lives on the Java side.
            activity.CallStatic("callLoginGameCallBack", code);
        }
    }
    public static void CallShowFloatButton(string show)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallShowFloatButton"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallShowFloatButton", (object)show);
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // The flag is a string, not a bool, and is handed over as-is. The Java method must
            // accept a string.
            activity.CallStatic("ShowFloatButton", show);
        }
    }

    /// <summary>
    /// Seven-argument payment in which level is the only int. It shares the patch name "CallSdkPay"
    /// with the other overload, so a single patch handles both and can tell them apart only by how
    /// many arguments it receives: seven here, five there.
    /// </summary>
    public static void CallSdkPay(string serverId, string productId, string orderGo, string uid, int level, string price, string ext)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSdkPay"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSdkPay", (object)serverId, (object)productId, (object)orderGo, (object)uid, (object)level, (object)price, (object)ext);
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkPay", serverId, productId, orderGo, uid, level, price, ext);
        }
    }

    public static void CallSdkPay(string uid, string goodsName, string price, string orderGo, string payNotifyURL, string productdataID)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSdkPay"))
        {
            // The patch receives uid, goodsName, price, orderGo and payNotifyURL, in that order.
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSdkPay", (object)uid, (object)goodsName, (object)price, (object)orderGo, (object)payNotifyURL);
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            // The native argument order differs from the parameter order: orderGo, payNotifyURL,
            // price, goodsName, a fixed "-" in the fifth slot, then productdataID. uid is not
            // forwarded on this path.
            activity.CallStatic("SdkPay", orderGo, payNotifyURL, price, goodsName, "-", productdataID);
        }
    }

    public static void CallSetIsEnterGame()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSetIsEnterGame"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSetIsEnterGame");
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SetIsEnterGame");
        }
    }

    public static void CallSubmitUserInfo(string userInfo)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitUserInfo"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitUserInfo", (object)userInfo);
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitUserInfo", userInfo);
        }
    }
    
    public static void CallSubmitCreateRole(string userId, string userInfo)
    {
        // The patch key here is "CallSdkSubmitCreateRole", not this method's own name. A patch
        // must be registered under that key to intercept the call.
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSdkSubmitCreateRole"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSdkSubmitCreateRole", (object)userId, (object)userInfo);
            return;
        }
        
        
        if (Application.platform == RuntimePlatform.Android)
        {
            // Both values go across as strings. userInfo is handed over unparsed, so its format is
            // whatever the Java side expects.
            activity.CallStatic("SdkSubmitCreateRole", userId, userInfo);
        }
    }

    public static void CallSubmitTutorialComplete(string tutorialId)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitTutorialComplete"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitTutorialComplete", (object)tutorialId);
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitTutorialComplete", tutorialId);
        }
    }

    /// <summary>
    /// Shares the patch name with the one-argument overload. A patch gets no arguments from this
    /// overload and gets the tutorialId from the other.
    /// </summary>
    public static void CallSubmitTutorialComplete()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitTutorialComplete"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitTutorialComplete");
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitTutorialComplete");
        }
    }
    public static void CallMFSdkSubmitUserEnterGame(string sID, string sName, string role, bool isNewRole)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallMFSdkSubmitUserEnterGame"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallMFSdkSubmitUserEnterGame", (object)sID, (object)sName, (object)role, (object)isNewRole);
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // Three strings and a bool are forwarded in order. The Java method's signature must
            // match these four types for the call to resolve.
            activity.CallStatic("MFSdkSubmitUserEnterGame", sID, sName, role, isNewRole);
        }
    }
    public static void CallSubmitLevelAchived(int level, int score)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitLevelAchived"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitLevelAchived", (object)level, (object)score);
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitLevelAchived",level, score);
        }
    }
    /// <summary>
    /// Shares the patch name with the two-argument overload. A patch receives one value (cityLevel)
    /// from here and two (level, score) from there.
    /// </summary>
    public static void CallSubmitLevelAchived(int cityLevel)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitLevelAchived"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitLevelAchived", (object)cityLevel);
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitLevelAchived", cityLevel);
        }
    }
    public static void CallSubmitCachedUserInfo(string userInfo)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitCachedUserInfo"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitCachedUserInfo", (object)userInfo);
            return;
        }
        
        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitCachedUserInfo", userInfo);
        }
    }

    public static void CallSubmitExtendData(string uid, string name, string level, string serverId, string serverName)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSubmitExtendData"))
        {
            // Every value, level included, is passed as a string, both to the patch and to the
            // Java side.
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSubmitExtendData", (object)uid, (object)name, (object)level, (object)serverId, (object)serverName);
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SdkSubmitExtendData", uid, name, level, serverId, serverName);
        }
    }

    public static void CallQuitGame()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallQuitGame"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallQuitGame");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("callQuitGame");
        }
    }

    /// <summary>
    /// The patch result is turned into text with ToString, so the patch must return a non-null
    /// value. Off Android, the channel comes from BaseNetworkManager.channel instead of the native
    /// side.
    /// </summary>
    public static string CallGetChannel()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallGetChannel"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallGetChannel");
            return val.ToString();
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            // The generic CallStatic reads the Java return value as a string.
            return activity.CallStatic<string>("getChannel");
        }
        return BaseNetworkManager.channel;
    }

    public static string CallGetAppVersion()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallGetAppVersion"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallGetAppVersion");
            return val.ToString();
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            return activity.CallStatic<string>("getAppVersion");
        }
        // Placeholder version used in the editor and on every platform other than Android.
        return "0.0.0";
    }

    /// <summary>
    /// No patch check here. On Android it always asks the native GetAndroidToUnity, and elsewhere
    /// it returns an empty string.
    /// </summary>
    public static string GetAndroidID()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            return activity.CallStatic<string>("GetAndroidToUnity");
        }
        return string.Empty;
    }

    public static bool CallGetIsShowLogo()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallGetIsShowLogo"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallGetIsShowLogo");
            // Convert.ToBoolean accepts a bool, a number (any nonzero value is true) or the
            // strings "True" and "False". A null result gives false.
            return Convert.ToBoolean(val);
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            return activity.CallStatic<bool>("getIsShowLogo");
        }
        // Off Android the logo is shown by default.
        return true;
    }

    /// <summary>
    /// There is no native branch. Without a patch this returns null on every platform, and
    /// PlatformInterfaces.GetUnzipKey passes that null on for Android.
    /// </summary>
    public static string CallGetUnzipKey()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallGetUnzipKey"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallGetUnzipKey");
            return val.ToString();
        }
        return null;
    }

    public static void CallCheckHasExitBox()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallCheckHasExitBox"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallCheckHasExitBox");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            // Fire-and-forget. The answer comes back later through
            // PlatformInterfaces.CheckExitBoxCallback, not as a return value.
            activity.CallStatic("CheckHasExitBox");
        }
    }
    
    public static void CallStartSplashActivity()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallStartSplashActivity"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallStartSplashActivity");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            // Starts the splash screen. hideSplashActivity below is the matching call that removes
            // it.
            activity.CallStatic("startSplashActivity");
        }
    }
    
    public static void CallHideSplashActivity()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallHideSplashActivity"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallHideSplashActivity");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("hideSplashActivity");
        }
    }

    public static void CallSoundSystemInitfinish()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallSoundSystemInitfinish"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallSoundSystemInitfinish");
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("SoundSystemInitFinish");
        }
    }

    public static void CallShareTextToWX(string text)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallShareTextToWX"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallShareTextToWX", (object)text);
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("ShareTextToWX", text);
        }
    }

    public static void CallShareWebpageToWX(string url, string title, string text, string iconData)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallShareWebpageToWX"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallShareWebpageToWX", (object)url, (object)title, (object)text, (object)iconData);
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            // Four-string share. The three-argument overload below shares the same patch name and
            // Java method name, so both the patch and the Java side are told apart only by
            // argument count.
            activity.CallStatic("ShareWebpageToWX", url, title, text, iconData);
        }
    }

    public static void CallShareWebpageToWX(string url, string title, string text)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallShareWebpageToWX"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallShareWebpageToWX", (object)url, (object)title, (object)text);
            return;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            activity.CallStatic("ShareWebpageToWX", url, title, text);
        }
    }

    public static bool CallIsWXInstalled()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallIsWXInstalled"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallIsWXInstalled");
            // The patch's answer goes through Convert.ToBoolean, so a null result reads as not
            // installed.
            return Convert.ToBoolean(val);
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            return activity.CallStatic<bool>("IsWXInstalled");
        }
        // Reports not installed wherever the native check cannot run.
        return false;
    }

    //copy objects to clipboard
    public static void AndroidCopyToClipboard(string input)
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "AndroidCopyToClipboard"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "AndroidCopyToClipboard", (object)input);
            return;
        }
        using (AndroidJavaObject jo = new AndroidJavaObject(string.Format("{0}.ClipboardTools", androidPackageName)))
        // The running activity is read from the static currentActivity field of
        // com.unity3d.player.UnityPlayer. It is passed with the text to copyTextToClipboard on a
        // helper instance created fresh on every call.
        using (AndroidJavaClass jaPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        using (AndroidJavaObject jaActivity = jaPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
        {
            jo.Call("copyTextToClipboard", jaActivity, input);
        }
    }

    //打开Facebook粉丝页
    public static void CallOpenFacebookFansPage()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "AndroidOpneFacebookFansPage"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "AndroidOpneFacebookFansPage");
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // The paired log lines bracket the native call. If the second one never appears,
            // CallStatic threw or did not return.
            Debug.Log("Unity:openFacebookFansPageStart------");
            activity.CallStatic("openFacebookFansPage");
            Debug.Log("Unity:openFacebookFansPageFinish------");
        }
    }

    public static void CallOpenCafe()
    {
        if (LuaInject.HasPatch(LUA_INTERFACE_NAME, "CallOpenCafe"))
        {
            object val = LuaInject.CallPatch(LUA_INTERFACE_NAME, "CallOpenCafe");
            return;
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            // The same bracketing logs as the fan page method, here around the native openCafe
            // call.
            Debug.Log("Unity:openCafeStart------");
            activity.CallStatic("openCafe");
            Debug.Log("Unity:openCafePageFinish------");
        }
    }
}
