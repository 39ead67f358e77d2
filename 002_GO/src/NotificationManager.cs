/*
 * Schedules local Android notifications by calling static methods on a Java class named from the
 * app identifier plus ".UnityNotificationManager". StartNotification sets three daily reminders,
 * at 11, 17 and 20 o'clock local time. It also sets one notice for when the first building found
 * under construction finishes. Both go through NotificationMessage(DateTime), which turns the
 * target into a millisecond delay and tags it with a persisted ID. It then stores the next ID in
 * PlayerProfile. Off Android, dates are still computed but nothing is scheduled.
 */
using System;
using UnityEngine;
using System.Collections;

public class NotificationManager
{
    /// <summary>
    /// Built once from Application.identifier when the type initializes, so the Java class must
    /// live under the app's package.
    /// </summary>
    static string fullClassName = Application.identifier + ".UnityNotificationManager";
    static string mainActivityClassName = Application.identifier + ".UnityPlayerActivity";
    /// <summary>
    /// Reloaded from PlayerProfile on each call, so IDs keep increasing across sessions rather than
    /// per run.
    /// </summary>
    static int notificationID;

    public static void StartNotification()
    {
        NofiticationEatBaoZi();
        NotificationBuildFinish();
    }

    public static void CleanNotification()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            // The using block disposes the Java class reference once CancelAll has been called.
            using (AndroidJavaClass pluginClass = new AndroidJavaClass(fullClassName))
            if (pluginClass != null)
            {
                pluginClass.CallStatic("CancelAll");
            }
        }
    }

    static IEnumerator DoClearNotification()
    {
        yield return new WaitForSeconds(0.1f);
    }

    #region Android的定时消息通知以及重复提醒

    public enum NotificationExecuteMode
    {
        Inexact,
        Exact,
        ExactAndAllowWhileIdle
    }

    private static void NofiticationEatBaoZi()
    {
        string message = TextManager.GetText("notification_eat_bao_zi");
        NotificationMessage(message, 11, true);
        NotificationMessage(message, 17, true);
        NotificationMessage(message, 20, true);
    }

    static void NotificationBuildFinish()
    {
        Debug.Log("NotificationBuildFinish start");
        if (GameSystem.Buildings == null)
        {
            return;
        }
        Debug.Log("NotificationBuildFinish start 2");
        // Stops after the first building in the Building state, so at most one build notification
        // is set, chosen by dictionary enumeration order.
        foreach (Building building in GameSystem.Buildings.Values)
        {
            if (building != null)
            {
                if (building.BuildState == BuildState.Building)
                {
                    string message = string.Format(TextManager.GetText("notification_build_finish"), building.NameText);
                    DateTime newDate = DateTime.Now.AddSeconds(building.BuildingRemainingTime);
                    NotificationMessage(message, newDate, false);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Delay is the missing AP times AP_RECOVER_INTERVAL. For example, limit 100, APFloat 95.5 and
    /// interval 360 give 4.5 × 360 = 1620 seconds. Skipped when neverEnterGame is set or AP is
    /// already at the limit.
    /// </summary>
    static void NotificationAPFull()
    {
        string message = TextManager.GetText("notification_ap_full");
        if (!BaseNetworkManager.Instance.neverEnterGame && Player.AP < Player.AP_Limit)
        {
            float deltAP = Player.AP_Limit - Player.APFloat;
            float seconds = deltAP * Constant.AP_RECOVER_INTERVAL;
            DateTime newDate = DateTime.Now.AddSeconds(seconds);
            NotificationMessage(message, newDate, false);
        }
    }

    /// <summary>
    /// 不能传入秒为单位，因为Android的显示还不够精确
    /// </summary>
    /// <param name="message"></param>
    /// <param name="hour"></param>
    /// <param name="isRepeatDay"></param>
    private static void NotificationMessage(string message, int hour, bool isRepeatDay)
    {
        int year = DateTime.Now.Year;
        int month = DateTime.Now.Month;
        int day = DateTime.Now.Day;
        // Today at hour:00:00 local time. The repeating overload below moves it to tomorrow if
        // that hour has passed.
        DateTime newDate = new DateTime(year, month, day, hour, 0, 0);
        NotificationMessage(message, newDate, isRepeatDay);
    }

    private static void NotificationMessage(string message, DateTime newDate, bool isRepeatDay)
    {
        Debug.Log("NotificationMessage start");
        // Only repeating notices roll forward a day: at 18:30, a 17:00 reminder becomes tomorrow's
        // 17:00, a delay of 81,000,000 ms. A past one-off date keeps its negative delay.
        if (newDate < DateTime.Now)
        {
            if (isRepeatDay)
            {
                newDate = newDate.AddDays(1);
            }
        }
        if (Application.platform == RuntimePlatform.Android)
        {
            notificationID = PlayerProfile.LoadAndroidNotificationID();
            Debug.Log("notification fullClassName: " + fullClassName);
            using (AndroidJavaClass pluginClass = new AndroidJavaClass(fullClassName))
            if (pluginClass != null)
            {
                Debug.Log("pluginClass is not null!");
                if (isRepeatDay)
                {
                    // All arguments go as strings: ID, delay in milliseconds, message, a repeat
                    // interval of 86,400,000 ms (24 hours), the activity class to open, "101", and
                    // the configured text.
                    pluginClass.CallStatic("SetRepeatingNotification",
                                           notificationID.ToString(),
                                           ((long)(newDate - DateTime.Now).TotalMilliseconds).ToString(),
                                           message,
                                           86400000.ToString(),
                                           mainActivityClassName,
                                           "101",
                                           TextManager.GetText("notification_config_text"));
                }
                else
                {
                    pluginClass.CallStatic("SetNotification",
                                           notificationID.ToString(),
                                           ((long)(newDate - DateTime.Now).TotalMilliseconds).ToString(),
                                           message,
                                           mainActivityClassName,
                                           "101",
                                           TextManager.GetText("notification_config_text"));
                }
                // Wraps to 0 at int.MaxValue instead of overflowing to a negative ID.
                if (notificationID == int.MaxValue)
                {
                    notificationID = 0;
                }
                else
                {
                    notificationID++;
                }
                PlayerProfile.SaveAndroidNotificationID(notificationID);
            }
            else
            {
                Debug.Log("pluginClass is null!");
            }
        }
    }

    #endregion

}
