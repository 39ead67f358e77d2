// Stand-in for the DataEye analytics SDK (DCAgent, DCAccount, DCVirtualCurrency, DCReportMode): sends nothing;
// keeps the settings and the account it is given and logs each report.
using UnityEngine;

public enum DCReportMode { DC_AFTER_LOGIN }

public class DCAgent
{
	static readonly DCAgent sInstance = new DCAgent();
	public static int uploadInterval;
	public static DCReportMode reportMode;
	public string appId, channelId;

	public static DCAgent getInstance() { return sInstance; }
	public static void setUploadInterval(int seconds) { uploadInterval = seconds; }
	public static void setReportMode(DCReportMode mode) { reportMode = mode; }

	public void initWithAppIdAndChannelId(string appId, string channelId)
	{
		this.appId = appId;
		this.channelId = channelId;
		Debug.Log("DataEye init: app " + appId + ", channel " + channelId);
	}
}

public static class DCAccount
{
	public static string accountId, gameServer;

	public static void login(string accountId, string gameServer)
	{
		DCAccount.accountId = accountId;
		DCAccount.gameServer = gameServer;
		Debug.Log("DataEye login: account " + accountId + ", server " + gameServer);
	}
}

public static class DCVirtualCurrency
{
	public static void paymentSuccess(string orderId, string iapId, double currencyAmount, string currencyType, string paymentType)
	{
		Debug.Log(string.Format("DataEye payment: order {0}, item {1}, {2} {3} by {4}, account {5}", orderId, iapId, currencyAmount, currencyType, paymentType, DCAccount.accountId));
	}
}
