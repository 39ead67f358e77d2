/*
 * Keeps the player summary panel in step with game state. Init subscribes handlers to player,
 * diamond resource, building-level and per-legion soldier events, then calls each handler once so
 * the labels show current values before any event fires. Each handler reads the current value from
 * Player or GameSystem rather than from its event argument, so calling one at any time simply
 * redraws its label. Every public method first asks LuaInject for a script patch under a class and
 * method name, and if one exists it runs the patch instead of the C# body.
 */
using UnityEngine;

public class PlayerInfoContent : MonoBehaviour {
	public HeadIconForScaleItem	myHeadIconItem;
	public UILabel	fightInfoLabel;
	public UILabel nameLabel;
	public UILabel yuanBaoLabel;
	public UILabel apLabel;
	public UILabel buildLabel;
	/// <summary>
	/// Needs Player.Instance, the diamond resource and every legion to exist already, since it
	/// dereferences them without checks.
	/// </summary>
	public void Init()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "Init")) {
         LuaInject.CallPatch("PlayerInfoContent", "Init", new object[]{this});
         return;
      }
		Player.Instance.Event_MyHeadIconChanged += UpdateHeadIcon;
		Player.Instance.Event_VipLevelChanged += UpdateVipInfo;
		Player.Instance.Event_PlayerNameChanged += UpdateNameInfo;
		Player.Instance.Event_APChanged += UpdateAP;


		GameSystem.Resources[ResourceId.Diamond].Event_CountChanged += UpdateYuanBaoInfo;


		GameSystem.Instance.Event_TotalOwnedBuildingLevelChanged += RefreshBuild;
		// Legions are numbered from 1 up to and including the count, so with 3 legions this
		// subscribes to legions 1, 2 and 3.
		for(int i = 1; i <= GameSystem.GetAllLegionCount();++i)
		{
			Legion lg = GameSystem.GetLegion(i);
			lg.Event_TotalSelectedSoldierChanged += RefreshFightPower;
		}
		UpdateHeadIcon();
		UpdateVipInfo();
		UpdateNameInfo();
		UpdateYuanBaoInfo();
		UpdateAP();
		RefreshBuild();
		// The legion argument is only handed on to a patch, so null is enough for the initial
		// fill.
		RefreshFightPower(null);
	}

	public void UpdateAP()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "UpdateAP")) {
         LuaInject.CallPatch("PlayerInfoContent", "UpdateAP", new object[]{this});
         return;
      }
		// Shows current over limit, for example 35 AP with a limit of 120 reads 35/120.
		apLabel.text = string.Format("{0}/{1}",Player.AP.ToString(),Player.AP_Limit);
	}

	public void UpdateHeadIcon()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "UpdateHeadIcon")) {
         LuaInject.CallPatch("PlayerInfoContent", "UpdateHeadIcon", new object[]{this});
         return;
      }
		myHeadIconItem.HeadIconId = Player.HeadIconId;
	}

	public void UpdateVipInfo()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "UpdateVipInfo")) {
         LuaInject.CallPatch("PlayerInfoContent", "UpdateVipInfo", new object[]{this});
         return;
      }
	}

	public void UpdateNameInfo()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "UpdateNameInfo")) {
         LuaInject.CallPatch("PlayerInfoContent", "UpdateNameInfo", new object[]{this});
         return;
      }
		nameLabel.text = Player.PlayerName;
	}
	
	public void UpdateYuanBaoInfo()
	{
		if (LuaInject.HasPatch("PlayerInfoContent", "UpdateYuanBaoInfo")) {
			LuaInject.CallPatch("PlayerInfoContent", "UpdateYuanBaoInfo", new object[]{this});
			return;
		}
		UpdateYuanBaoInfo(null);
	}

	/// <summary>
	/// Handler for diamond count changes; it ignores res and reads Player.YuanBao. After the new
	/// text is set, a label at least 112 wide is clamped to 112 and made to shrink its content,
	/// while a narrower one may keep growing with its text: text that lays out 140 wide ends up 112
	/// wide and scaled down, and text 90 wide stays as it is.
	/// </summary>
	public void UpdateYuanBaoInfo(IResrouce res)
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "UpdateYuanBaoInfo")) {
         LuaInject.CallPatch("PlayerInfoContent", "UpdateYuanBaoInfo", new object[]{this, res});
         return;
      }
		yuanBaoLabel.text = Player.YuanBao.ToString();
		if(yuanBaoLabel.width >= 112)
		{
			yuanBaoLabel.width = 112;
			yuanBaoLabel.overflowMethod = UILabel.Overflow.ShrinkContent;
		}
		else
			yuanBaoLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
	}


	/// <summary>
	/// An empty argument leaves that part unchanged, and both defaults are empty, so a call with no
	/// arguments does nothing. spriteName must be a decimal integer string or Convert.ToInt32
	/// throws, and a null argument throws at its Equals check. The panel and the Player values are
	/// both written here directly.
	/// </summary>
	public void PlayerInfoToChangHeadSpriteOrName(string spriteName = "",string nameLabela = "")
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "PlayerInfoToChangHeadSpriteOrName")) {
         LuaInject.CallPatch("PlayerInfoContent", "PlayerInfoToChangHeadSpriteOrName", new object[]{this, spriteName, nameLabela});
         return;
      }
		if(!spriteName.Equals(string.Empty))
		{
			myHeadIconItem.HeadIconId = System.Convert.ToInt32(spriteName);
			Player.HeadIconId = System.Convert.ToInt32(spriteName);
		}
		if(!nameLabela.Equals(string.Empty))
		{
			nameLabel.text = nameLabela;
			Player.PlayerName = nameLabela;
		}
		
		
	}
	public void RefreshFightPower(Legion legion)
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "RefreshFightPower")) {
         LuaInject.CallPatch("PlayerInfoContent", "RefreshFightPower", new object[]{this, legion});
         return;
      }
		
		fightInfoLabel.text = GameSystem.TotalFightPower.ToString();
	}

	public void RefreshBuild()
	{
        if (LuaInject.HasPatch("PlayerInfoContent", "RefreshBuild")) {
         LuaInject.CallPatch("PlayerInfoContent", "RefreshBuild", new object[]{this});
         return;
      }
		buildLabel.text = GameSystem.TotalOwnedBuildingLevel.ToString();
	}

	public void ButtonCurrencyOnClick()
	{
        // The patch is looked up under the MainUI name, not this class's name.
        if (LuaInject.HasPatch("MainUI", "ButtonCurrencyOnClick")) {
         LuaInject.CallPatch("MainUI", "ButtonCurrencyOnClick", new object[]{this});
         return;
      }
		// The literal 11 is passed through as given; the button sound and the Lua-side recharge
		// window follow the network call in this order.
		GONetworkManager.Instance.ActiveGame(GameStateGroup.InGame,11);
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		LuaFramework.Util.CallMethod("RechargeUICtrl", "Open");
	}
}
