/*
 * Counts down once per second and, when the count runs out, hides itself and calls the Lua
 * function BattleLua.OnQuitBattle. Every method first hands off to a Lua patch if one is
 * registered.
 */
using UnityEngine;
using LuaFramework;

public class DownTimelog : MonoBehaviour
{
	public bool isOn;

	public int time;

	public UILabel timeLabel;

	public GameObject downTimeGameObj;

	/// <summary>
	/// If ison is true, this runs DownTimeFun at once and then every second. If false, it hides the
	/// display, stops the ticks, ignores time and quits the battle.
	/// </summary>
	public void ShowDownTimeLog(int time, bool ison)
	{
		if (LuaInject.HasPatch("DownTimelog", "ShowDownTimeLog")) {
			object ret = LuaInject.CallPatch("DownTimelog", "ShowDownTimeLog", new object[]{ this, time, ison });
			return;
		}
		this.isOn = ison;
		if (ison) {
			this.downTimeGameObj.SetActive(true);
			this.time = time;
			base.InvokeRepeating("DownTimeFun", 0f, 1f);
		} else {
			this.downTimeGameObj.SetActive(false);
			base.CancelInvoke();
			Util.CallMethod("BattleLua", "OnQuitBattle", new object[0]);
		}
	}

	/// <summary>
	/// Stops the countdown without quitting the battle.
	/// </summary>
	public void CancelInvokeFun()
	{
		if (LuaInject.HasPatch("DownTimelog", "CancelInvokeFun")) {
			object ret = LuaInject.CallPatch("DownTimelog", "CancelInvokeFun", new object[]{ this });
			return;
		}
		base.CancelInvoke();
		this.downTimeGameObj.SetActive(false);
	}

	/// <summary>
	/// Starting from 3, the label shows 2, 1 and 0, and the fourth tick quits the battle.
	/// </summary>
	public void DownTimeFun()
	{
		if (LuaInject.HasPatch("DownTimelog", "DownTimeFun")) {
			object ret = LuaInject.CallPatch("DownTimelog", "DownTimeFun", new object[]{ this });
			return;
		}
		if (this.isOn) {
			if (this.time > 0) {
				this.time--;
				this.timeLabel.text = this.time.ToString();
			} else {
				this.ShowDownTimeLog(30, false);
			}
		}
	}
}
