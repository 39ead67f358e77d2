/*
 * Network helpers: whether the device is on a carrier data network, a byte count as readable text,
 * and the first IPv4 address of a host name.
 */
using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

public class NetworkUtil
{
    public static bool Is4GNetwork()
    {
        return Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork;
    }

    public static string GetFileLengthString(int length)
    {
        if (length >= 1024 * 1024)
        {
            return string.Format("{0:F2}MB", length / (1024f * 1024f));
        }
        if (length >= 1024)
        {
            return string.Format("{0:F2}KB", length / 1024f);
        }
        return length + "B";
    }

    // Null when the name does not resolve to an IPv4 address.
    public static string GetIPFromHost(string host)
    {
        try
        {
            foreach (IPAddress address in Dns.GetHostAddresses(host))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    return address.ToString();
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("GetIPFromHost " + host + ": " + e.Message);
        }
        return null;
    }
}
