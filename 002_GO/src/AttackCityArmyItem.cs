/*
 * Drives one row of the city-attack army list. A row is filled by SetAttackCityArmyData, which
 * sends NPC data to SetNPCSendInfoContent and other data to SetSendInfoContent, or by
 * SetRecallInfoContent or SetMyArmyInfoContent. Each of these switches between the send and recall
 * panels, copies the data into fields read through the getters, fills labels and backgrounds, and
 * calls RefreshButton to hide every action button. SetSendInfoContent then turns recall and
 * adjust-position back on for the local player's own troop. Click handlers raise Action events
 * that carry this row. Every method except SetRealmInfo defers to a registered LuaInject patch.
 */
using LuaInterface;
using UnityEngine;

public class AttackCityArmyItem : MonoBehaviour {
	/// <summary>
	/// Subscribers receive the clicked row; each handler checks for null, so any of these events
	/// may be left unset.
	/// </summary>
	public System.Action<AttackCityArmyItem> Event_AdjustPosOnClick;
	public System.Action<AttackCityArmyItem> Event_HeadIconOnClick;
	public System.Action<AttackCityArmyItem> Event_SpeedUpButtonOnClick;
	public System.Action<AttackCityArmyItem> Event_RecallArmyOnClick;
	public System.Action<AttackCityArmyItem> Event_PonyOnClick;

	public HeadIconForScaleItem playerIconItem;
	public UILabel playerNameLabel;
	public UILabel fightForceLabelRed;
	public UILabel fightForceLabelBlue;
	public UILabel arriveTimeLabel;
	public GameObject buttonSpeedUp;
	public GameObject buttonRecallArmy;
	public GameObject buttonAdjustPos;
	public GameObject buttonAttackHim;
	public GameObject buttonPony;
	public UILabel protectedLabel;
	public UIButtonState selectButton;
	public GameObject blueBG;
	public GameObject redBG;
	public GameObject outlineSprite; //进攻方和选中效果的外边框
	public GameObject sendInfo;
	public GameObject recallInfo;

	//Recall Item
	public UILabel leaderNameLabel;
	public UILabel recallFightForceLabel;
	public UILabel VIPLevel;
    public UISprite realmBG;
    public UILabel realmText;

	/// <summary>
	/// True for SetMyArmyInfoContent rows, false for recall rows, and taken from isRecallArmy for
	/// send rows.
	/// </summary>
	public bool isSendArmy = false;
	public int order;
	public int serverId;
	public int peerUid;
	public string troopId;
	public int fightForce;
	/// <summary>
	/// ExpectArriveTime compares it with GetCurrentServerTime() × 1000, while the fill methods
	/// subtract GetCurrentServerTimeLong() directly.
	/// </summary>
	public long arriveTimeStamp;
	public string familyName;
	public string mPlayerName;
	public int mIconId;

	/// <summary>
	/// Every fill resets this to false; ExpectArriveTime's out parameter of the same name writes
	/// only the caller's variable, not this field.
	/// </summary>
	public bool arrived = false;
	public bool mIsAttackArmy = false;

	public int Order {
		get { return order; }
	}

	public int ServerId {
		get { return serverId; }
	}

	public int PeerUid {
		get { return peerUid; }
	}

	public string TroopId {
		get { return troopId; }
	}

	public string PlayerName {
		get { return mPlayerName; }
	}

	public int IconId {
		get { return mIconId; }
	}

	public long ArriveTimeStamp {
		get { return arriveTimeStamp; }
	}

	public string FamilyName {
		get { return familyName; }
	}

	public int FightForce {
		get { return fightForce; }
	}

	public bool IsSendArmy{
		get { return isSendArmy; }
		set { isSendArmy = value; }
	}

	public bool IsAttackArmy{
		get { return mIsAttackArmy; }
	}

	public void SetAttackCityArmyData(AttackCityArmyData armyData){
        if (LuaInject.HasPatch("AttackCityArmyItem", "SetAttackCityArmyData")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SetAttackCityArmyData", this, armyData);
            return;
        }

		// isNPC picks the NPC layout, which hides the VIP label and always uses the defender
		// background.
		if(armyData.isNPC){
			SetNPCSendInfoContent(armyData);
		}else{
			SetSendInfoContent(armyData);
		}
	}


	// recall army info
	public void SetRecallInfoContent(string _troopId, int firstHeroId, int _fightForce) {
        if (LuaInject.HasPatch("AttackCityArmyItem", "SetRecallInfoContent")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SetRecallInfoContent", this, _troopId, firstHeroId, _fightForce);
            return;
        }
		
		// Recall rows show only the recall panel on a blue background with no outline, and store
		// only troopId and fightForce.
		IsSendArmy = false;
		sendInfo.SetActive(false);
		recallInfo.SetActive(true);
		outlineSprite.SetActive(false);
		redBG.SetActive(false);
		blueBG.SetActive(true);
		troopId = _troopId;
		fightForce = _fightForce;
		
		// leader name
		string leaderName = TextManager.GetText("population_soldier");
		// Hero id 0 means no hero, so the leader reads as the localized "population_soldier" text;
		// any other id must exist in GameSystem.Heros.
		if(firstHeroId != 0){
			leaderName = GameSystem.Heros[(HeroId)firstHeroId].NameText;
		}
		// The head icon id is then 20000 plus the hero id, e.g. hero 15 gives 20015 and no hero
		// gives 20000.
		leaderNameLabel.text = string.Format("{0}:{1}", TextManager.GetText("leader"), leaderName);
		
		// recall army fight Force
		recallFightForceLabel.text = string.Format("{0}: {1}", TextManager.GetText("fight_power"), fightForce);
		// set player icon
		playerIconItem.HeadIconId = 20000 + firstHeroId;
	}

	public void SetNPCSendInfoContent(AttackCityArmyData armyData){
        if (LuaInject.HasPatch("AttackCityArmyItem", "SetNPCSendInfoContent")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SetNPCSendInfoContent", this, armyData);
            return;
        }

        // Colors and names the realm badge before the rest of the row is filled.
        SetRealmInfo(armyData.realm);

		sendInfo.SetActive(true);
		recallInfo.SetActive(false);
		selectButton.gameObject.SetActive(false);
		playerNameLabel.gameObject.SetActive(true);
		VIPLevel.gameObject.SetActive(false);

		// Only order, power, nick, icon and troopId are copied; serverId, peerUid, arriveTimeStamp
		// and familyName keep whatever an earlier fill left.
		order = armyData.order;
		fightForce = armyData.power;
		
		playerNameLabel.text = armyData.nick;
		playerIconItem.HeadIconId = armyData.iconId;
		mIconId = armyData.iconId;
		troopId = armyData.troopId;

        // The head frame is reset by the Lua function "ResetHeadFrame" using iconScaleId.
        LuaFramework.Util.CallMethod("ResetHeadFrame", playerIconItem, armyData.iconScaleId);
		
		// Arrived, completed Battle, don't show count down time
		arriveTimeLabel.text = string.Format(TextManager.GetText("battle_order"), CommonTools.NumberToChinese(order));
		
		// NPC rows show the bare number, unlike player rows, which prefix the localized
		// fight-power label.
		fightForceLabelRed.text = fightForce.ToString();
		fightForceLabelBlue.text = fightForce.ToString();
		
		//red, invader color is red
		mIsAttackArmy = false;
		if(mIsAttackArmy){
			redBG.SetActive(true);
			blueBG.SetActive(false);
		}else{
			redBG.SetActive(false);
			blueBG.SetActive(true);
		}
		
		// CheckArrived's result is discarded here and matters only when a patch acts on it;
		// RefreshButton then hides all five action buttons.
		arrived = false;
		CheckArrived();
		RefreshButton();

		protectedLabel.gameObject.SetActive (false);
	}

	public void SetSendInfoContent(AttackCityArmyData armyData){
        if (LuaInject.HasPatch("AttackCityArmyItem", "SetSendInfoContent")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SetSendInfoContent", this, armyData);
            return;
        }

            SetRealmInfo(armyData.realm);

		IsSendArmy = armyData.isRecallArmy;
		sendInfo.SetActive(true);
		recallInfo.SetActive(false);
		selectButton.gameObject.SetActive(false);
		playerNameLabel.gameObject.SetActive(true);
		VIPLevel.gameObject.SetActive(true);

		order = armyData.order;
		serverId = armyData.serverId;
		peerUid = armyData.uid;
		troopId = armyData.troopId;
		fightForce = armyData.power;
		arriveTimeStamp = armyData.tArrive;
		familyName = armyData.familyName;
		
		playerNameLabel.text = armyData.nick;
		mPlayerName = armyData.nick;
		playerIconItem.HeadIconId = armyData.iconId;
		mIconId = armyData.iconId;

        LuaFramework.Util.CallMethod("ResetHeadFrame", playerIconItem, armyData.iconScaleId);
		
		// The VIP text key is "vip_rank_name_" plus the VIPLevel string, which defaults to "0".
		VIPLevel.text = TextManager.GetText("vip_rank_name_"+armyData.VIPLevel);
		
		// Remaining time is tArrive minus the server time. TimeToFormat2 must return at least
		// three colon-separated parts, which become the day, hour and minute arguments of
		// "time_style_ddhhmm_".
		long time = armyData.tArrive - GameSystem.GetCurrentServerTimeLong();
		// A time of 0 still shows a countdown; once it is negative, the label shows the battle
		// order written through NumberToChinese.
		if(time >= 0){
			char[] demoArr = ":".ToCharArray();
			string[] str = CommonTools.TimeToFormat2(time, true).Split(demoArr);
			arriveTimeLabel.text = string.Format(TextManager.GetText("arrive_time"), string.Format(TextManager.GetText("time_style_ddhhmm_"), str[0], str[1], str[2]));
		}else{
			// Arrived, completed Battle, don't show count down time
			arriveTimeLabel.text = string.Format(TextManager.GetText("battle_order"), CommonTools.NumberToChinese(order));
		}
		
		fightForceLabelRed.text = string.Format("{0}: {1}", TextManager.GetText("fight_power"), fightForce);
		fightForceLabelBlue.text = string.Format("{0}: {1}", TextManager.GetText("fight_power"), fightForce);
		
		//red, invader color is red
		mIsAttackArmy = armyData.showAttackerTab;
		if(armyData.showAttackerTab){
			redBG.SetActive(true);
			blueBG.SetActive(false);
		}else{
			redBG.SetActive(false);
			blueBG.SetActive(true);
		}
		
		arrived = false;
		CheckArrived();
		RefreshButton();

		protectedLabel.gameObject.SetActive (false);

		// Only the local player's own troop gets buttons back, and only in the SendArmy or Result
		// state. RefreshButton runs again first, so recall is the only button shown unless the
		// next check passes.
		if (armyData.uid == Player.UID) {
			if (AttackCityModel.AttackCityState == AttackCityState.SendArmy || 
					AttackCityModel.AttackCityState == AttackCityState.Result) {
				RefreshButton ();
				buttonRecallArmy.SetActive (true);
				
				// Adjust position also needs the troop to have arrived (time ≤ 0), the current
				// city to be one of my realm's cities and the state not to be Result, which leaves
				// SendArmy only; a time of exactly 0 both shows a countdown and counts as arrived.
				if (time <= 0) {
					if (WorldMapModel.IsMyRealmCity (CitySummary.Instance.cityId) &&
							AttackCityModel.AttackCityState != AttackCityState.Result) {
						buttonAdjustPos.SetActive (true);
					}
				}
			}
		}
	}

	//Set realm ui info 
	public void SetRealmInfo(int realmId)
    {
		// Each Lua table is indexed by realmId and its value cast to Color, and all three are
		// disposed once read. The realm text uses the key "realm_" plus the id.
		LuaTable realmColorArray = LuaFramework.Util.GetTable("RealmModel.RealmColor");
		LuaTable realmTextColorArray = LuaFramework.Util.GetTable("RealmModel.RealmTextColor");
		LuaTable realmTextEffectColorArray = LuaFramework.Util.GetTable("RealmModel.RealmTextEffectColor");
		realmBG.color = (Color)realmColorArray[realmId];
		realmText.text = TextManager.GetText(string.Format("realm_{0}", realmId));
		realmText.color = (Color)realmTextColorArray[realmId];
		realmText.effectColor = (Color)realmTextEffectColorArray[realmId];
		realmColorArray.Dispose();
		realmTextColorArray.Dispose();
		realmTextEffectColorArray.Dispose();
	}

	// customer units ( support armies info )
	public void SetMyArmyInfoContent(int _order, int _serverId, int _peerUid, string _troopId, string playerName, int iconId, int _fightForce, long timeStamp, string _familyName, bool isAttackArmy){
        if (LuaInject.HasPatch("AttackCityArmyItem", "SetMyArmyInfoContent")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SetMyArmyInfoContent", this, _order, _serverId, _peerUid, _troopId, playerName, iconId
                , _fightForce, timeStamp, _familyName, isAttackArmy);
            return;
        }
		
		// Own-army rows show the select button instead of the name label, though the name is still
		// stored for PlayerName.
		IsSendArmy = true;
		sendInfo.SetActive(true);
		recallInfo.SetActive(false);
		selectButton.gameObject.SetActive(true);
		playerNameLabel.gameObject.SetActive(false);
		
		order = _order;
		serverId = _serverId;
		peerUid = _peerUid;
		troopId = _troopId;
		fightForce = _fightForce;
		arriveTimeStamp = timeStamp;
		familyName = _familyName;
		
		playerNameLabel.text = playerName;
		mPlayerName = playerName;
		playerIconItem.HeadIconId = iconId;
		mIconId = iconId;
		
		// Uses the same countdown and battle-order rule as SetSendInfoContent.
		long time = timeStamp - GameSystem.GetCurrentServerTimeLong();
		if(time >= 0){
			char[] demoArr = ":".ToCharArray();
			string[] str = CommonTools.TimeToFormat2(time, true).Split(demoArr);
			arriveTimeLabel.text = string.Format(TextManager.GetText("arrive_time"), string.Format(TextManager.GetText("time_style_ddhhmm_"), str[0], str[1], str[2]));
		}else{
			// Arrived, completed Battle, don't show count down time
			arriveTimeLabel.text = string.Format(TextManager.GetText("battle_order"), CommonTools.NumberToChinese(order));
		}
		
		fightForceLabelRed.text = string.Format("{0}: {1}", TextManager.GetText("fight_power"), fightForce);
		fightForceLabelBlue.text = string.Format("{0}: {1}", TextManager.GetText("fight_power"), fightForce);
		
		//red, invader color is red
		mIsAttackArmy = isAttackArmy;
		if(isAttackArmy){
			redBG.SetActive(true);
			blueBG.SetActive(false);
		}else{
			redBG.SetActive(false);
			blueBG.SetActive(true);
		}
		
		arrived = false;
		CheckArrived();
		RefreshButton();

		protectedLabel.gameObject.SetActive (false);
	}

	/// <summary>
	/// A patch's return value is converted to bool; without a patch, the stored flag is returned.
	/// </summary>
	public bool CheckArrived() {
        if (LuaInject.HasPatch("AttackCityArmyItem", "CheckArrived")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "CheckArrived", this);
            return System.Convert.ToBoolean(ret);
        }

		return arrived;
	}
	
	public string ExpectArriveTime(int useSpeedUpItemCount, out bool arrived){
        if (LuaInject.HasPatch("AttackCityArmyItem", "ExpectArriveTime")) {
            // The patch returns a Lua table read from index 1: [1] is the text, [3] the arrived
            // flag, and [2] goes into the local count.
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "ExpectArriveTime", this, useSpeedUpItemCount);
            LuaTable table = ret as LuaTable;
            useSpeedUpItemCount = System.Convert.ToInt32(table[2]);
            arrived = System.Convert.ToBoolean(table[3]);
            return table[1].ToString();
        }

		// Remaining = arriveTimeStamp − now × 1000 − Value of prop 1006 × items × 1000; e.g.
		// 600000 ahead with Value 300 and 2 items gives 0, which counts as arrived and returns
		// "immediately_arrive".
		PropData propData = DataManager.GetPropData(1006);
		
		long time = arriveTimeStamp - (long)(GameSystem.GetCurrentServerTime() * 1000D) - propData.Value * useSpeedUpItemCount * 1000;

		if(time > 0){
			arrived = false;
			return CommonTools.TimeToFormat2(time, true);
		}else{
			arrived = true;
			return TextManager.GetText("immediately_arrive");
		}
	}
	
	public void Update() {
        if (LuaInject.HasPatch("AttackCityArmyItem", "Update")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "Update", this);
            return;
        }

		// Polls CheckArrived every frame while the row itself is active.
		if(gameObject.activeSelf) {
			CheckArrived();
		}
	}
	
	public void AdjustPosOnClick () {
        if (LuaInject.HasPatch("AttackCityArmyItem", "AdjustPosOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "AdjustPosOnClick", this);
            return;
        }

		// Button handlers play "sfx_button_press" before raising their event; PonyOnClick raises
		// its event silently, and ButtonAttackHimOnClick only plays the sound.
		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(Event_AdjustPosOnClick!=null){
			Event_AdjustPosOnClick(this);
		}
	}

	public void RecallArmyOnClick(){
        if (LuaInject.HasPatch("AttackCityArmyItem", "RecallArmyOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "RecallArmyOnClick", this);
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(Event_RecallArmyOnClick != null){
			Event_RecallArmyOnClick(this);
		}
	}

	public void PonyOnClick(){
        if (LuaInject.HasPatch("AttackCityArmyItem", "PonyOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "PonyOnClick", this);
            return;
        }

		if(Event_PonyOnClick != null){
			Event_PonyOnClick(this);
		}
	}

	public void HeadIconOnClick () {
        if (LuaInject.HasPatch("AttackCityArmyItem", "HeadIconOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "HeadIconOnClick", this);
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(Event_HeadIconOnClick != null){
			Event_HeadIconOnClick(this);
		}
	}

	public void SpeedUpButtonOnClick(){
        if (LuaInject.HasPatch("AttackCityArmyItem", "SpeedUpButtonOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SpeedUpButtonOnClick", this);
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		if(Event_SpeedUpButtonOnClick!=null){
			Event_SpeedUpButtonOnClick(this);
		}
	}

	public void ButtonAttackHimOnClick(){
        if (LuaInject.HasPatch("AttackCityArmyItem", "ButtonAttackHimOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "ButtonAttackHimOnClick", this);
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
	}
	
	public void ButtonSelectOnClick(){
        if (LuaInject.HasPatch("AttackCityArmyItem", "ButtonSelectOnClick")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "ButtonSelectOnClick", this);
            return;
        }

		SelectAnimation();
	}
	
	/// <summary>
	/// The button argument reaches a patch only; the C# body hides all five action buttons, and
	/// callers re-enable the ones they need afterwards.
	/// </summary>
	public void RefreshButton(GameObject button = null){
        if (LuaInject.HasPatch("AttackCityArmyItem", "RefreshButton")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "RefreshButton", this, button);
            return;
        }

		buttonAdjustPos.SetActive(false);
		buttonRecallArmy.SetActive(false);
		buttonSpeedUp.SetActive(false);
		buttonAttackHim.SetActive(false);
		buttonPony.SetActive(false);
	}
	
	public void SelectAnimation() {
        if (LuaInject.HasPatch("AttackCityArmyItem", "SelectAnimation")) {
            object ret = LuaInject.CallPatch("AttackCityArmyItem", "SelectAnimation", this);
            return;
        }

		// Snaps to 0.77 scale and tweens up to 0.8 over 0.18 seconds, giving a small pop on
		// selection.
		transform.localScale = new Vector3(0.77f, 0.77f, 0.77f);
		TweenScale.Begin(gameObject, 0.18f, new Vector3(0.8f, 0.8f, 0.8f));
	}
}
