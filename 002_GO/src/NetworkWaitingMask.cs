/*
 * Keeps a full-screen waiting mask visible while network requests are outstanding, counting them
 * in requestCount on the single instance registered in Start. ShowMask(true) adds one and restarts
 * a timeout timer, ShowMask(false) removes one, and ClearMask(true) sets the count to zero.
 * UpdateNetworkWaitingMask then shows pageObject while the count is positive and hides it at zero.
 * Every method can be replaced by a LuaInject patch.
 */
using System;
using UnityEngine;

public class NetworkWaitingMask : MonoBehaviour
{
	public static NetworkWaitingMask instance;

	public GameObject pageObject;

	public GameObject delayPlane;

	public GameObject delayMask;

	public SanGuoTimer waitTimer;

	public int requestCount;

	public SanGuoTimer tempTimer;

	/// <summary>
	/// Reads through Instance, so it requires Start to have assigned the instance first.
	/// </summary>
	public static int RequestCount
	{
		get
		{
			return NetworkWaitingMask.Instance.requestCount;
		}
	}

	public static NetworkWaitingMask Instance
	{
		get
		{
			return NetworkWaitingMask.instance;
		}
	}

	public NetworkWaitingMask()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "NetworkWaitingMask"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "NetworkWaitingMask", new object[]
			{
				this
			});
			return;
		}
	}

	public void Start()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "Start"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "Start", new object[]
			{
				this
			});
			return;
		}
		NetworkWaitingMask.instance = this;
		this.pageObject.SetActive(false);
	}

	public void OnEnable()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "OnEnable"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "OnEnable", new object[]
			{
				this
			});
			return;
		}
	}

	public void OnDisable()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "OnDisable"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "OnDisable", new object[]
			{
				this
			});
			return;
		}
	}

	public bool IsShowing()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "IsShowing"))
		{
			object result = LuaInject.CallPatch("NetworkWaitingMask", "IsShowing", new object[]
			{
				this
			});
			return Convert.ToBoolean(result);
		}
		return this.requestCount > 0;
	}

	public static void ClearMask(bool clear)
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "ClearMask"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "ClearMask", new object[]
			{
				clear
			});
			return;
		}
		// With clear set to false, this acts like one ShowMask(false) and lowers the count by one.
		NetworkWaitingMask.Instance.UpdateNetworkWaitingMask(false, clear, string.Empty, true);
	}

	public static void ShowMask(bool show, string requestKey, bool isShowDelay = true)
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "ShowMask"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "ShowMask", new object[]
			{
				show,
				requestKey,
				isShowDelay
			});
			return;
		}
		if (NetworkWaitingMask.Instance != null)
		{
			NetworkWaitingMask.Instance.UpdateNetworkWaitingMask(show, false, requestKey, isShowDelay);
		}
		else
		{
			// Without a registered instance, the request falls back to HintBox and is not counted.
			if (show)
			{
				HintBox.Pop(null);
			}
			else
			{
				HintBox.Hide();
			}
			UnityEngine.Debug.LogWarning("NetworkMask is NULL!!!");
		}
	}

	public void UpdateNetworkWaitingMask(bool show, bool clear = false, string requestKey = "", bool isShowDelay = true)
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "UpdateNetworkWaitingMask"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "UpdateNetworkWaitingMask", new object[]
			{
				this,
				show,
				clear,
				requestKey,
				isShowDelay
			});
			return;
		}
		// Example: two show calls give a count of 2, and the mask stays up after the first hide;
		// the second hide brings the count to 0 and hides the mask. A hide never takes the count
		// below 0.
		if (clear)
		{
			this.requestCount = 0;
		}
		else if (show)
		{
			this.requestCount++;
			if (this.tempTimer != null)
			{
				this.tempTimer.Stop();
			}
			// Each new request replaces the previous timeout, so the mask is force-cleared only
			// after the 5f interval passes with no further show call.
			this.tempTimer = SanGuoTimerMgr.Instance.CreateTimerAndStart(5f, 1, delegate()
			{
				NetworkWaitingMask.ClearMask(true);
				this.requestCount = 0;
			});
		}
		else if (this.requestCount > 0)
		{
			this.requestCount--;
		}
		if (this.requestCount > 0)
		{
			if (!this.pageObject.activeSelf)
			{
				// The page appears at once, but delayPlane appears only after 0.8f unless
				// isShowDelay is false, so short requests do not show the delay visuals.
				if (isShowDelay)
				{
					this.waitTimer = SanGuoTimerMgr.Instance.CreateTimerAndStart(0.8f, 1, delegate()
					{
						this.delayPlane.SetActive(true);
					});
				}
				else
				{
					this.delayPlane.SetActive(true);
				}
				this.pageObject.SetActive(true);
			}
		}
		else if (this.pageObject.activeSelf)
		{
			// Stopping waitTimer keeps a pending delay from reactivating delayPlane after the mask
			// has been hidden.
			if (this.waitTimer != null)
			{
				this.waitTimer.Stop();
			}
			this.delayPlane.SetActive(false);
			this.pageObject.SetActive(false);
		}
	}

	public void Update()
	{
		if (LuaInject.HasPatch("NetworkWaitingMask", "Update"))
		{
			object obj = LuaInject.CallPatch("NetworkWaitingMask", "Update", new object[]
			{
				this
			});
			return;
		}
	}
}
