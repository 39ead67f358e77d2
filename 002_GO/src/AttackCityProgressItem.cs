/*
 * Fills one row of the siege progress list from an AttackCityProgressData: names, head icons and
 * frames, power, VIP titles, and a win, fail or tie badge for each side. SetAttackCityData stores
 * the data and turns its atkIsWin flag into 1 or -1 before calling ShowResult. ShowResult reads
 * both the stored data and that number, so the data must be set before it runs. Clicking the row
 * requests the fight log for the stored pkLogId, and when the server answers with CODE_OK,
 * PvpReplayFinish hands the reply to the battle field. Every public method first asks LuaInject;
 * when a patch is registered, the call is forwarded to it and the C# body is skipped.
 */
using UnityEngine;


public class AttackCityProgressItem : MonoBehaviour
{
#region field                    
    
    public UISprite[] dynamicSprites;
    public System.Action<AttackCityProgressItem> Event_OnClick;
    public UILabel attackerNameLabel;
	public UILabel defencerNameLabel;

    public GameObject attackWin;
    public GameObject attackTie;
    public GameObject attackFail;
    public GameObject defenceWin;
    public GameObject defenceTie;
    public GameObject defenceFail;

    public HeadIconForScaleItem attackIcon;
    public HeadIconForScaleItem defenceIcon;

	public UILabel attackPower;
	public UILabel defencePower;
	public UILabel attackVIP;
	public UILabel defenceVIP;
	
	public int roundId;                    
    /// <summary>
    /// Result code read by ShowResult: 1 means the attacker won, -1 means the attacker lost, and
    /// any other value takes the tie branch. SetAttackCityData only ever writes 1 or -1 here.
    /// </summary>
    public int atkIsWin = 0;    

	public AttackCityProgressData attackCityProgressData;

    #region Properties

    public int RoundId{
    	get{
    		return roundId;
    	}
    	set{
    		roundId = value;
    	}
    }

    #endregion
    
#endregion

#region method
	// Use this for initialization
	public void Awake () 
    {
		// All six result badges start hidden, so a row shows no outcome until ShowResult decides.
		if (LuaInject.HasPatch("AttackCityProgressItem", "Awake")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "Awake", new object[] { this }); return; } attackWin.SetActive( false );
		attackTie.SetActive( false );
		attackFail.SetActive( false );
		
		defenceWin.SetActive( false );
		defenceTie.SetActive( false );
		defenceFail.SetActive( false );
	}
    
    public void Start(){ if (LuaInject.HasPatch("AttackCityProgressItem", "Start")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "Start", new object[] { this }); return; } }
	
	#region network
    public void SetAttackCityData(AttackCityProgressData pProgressData)
    {
		if (LuaInject.HasPatch("AttackCityProgressItem", "SetAttackCityData")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "SetAttackCityData", new object[] { this,pProgressData }); return; } attackCityProgressData = pProgressData;
		attackerNameLabel.text = pProgressData.attackerName;
		defencerNameLabel.text = pProgressData.defencerName;
		
		attackIcon.HeadIconId = pProgressData.atkIcon;
		defenceIcon.HeadIconId = pProgressData.defIcon;

        // Head frames are applied through a Lua function named ResetHeadFrame, which is given the
        // icon component and the frame id.
        LuaFramework.Util.CallMethod("ResetHeadFrame", attackIcon, pProgressData.atkFrameIcon);
        LuaFramework.Util.CallMethod("ResetHeadFrame", defenceIcon, pProgressData.defFrameIcon);

		attackPower.text = pProgressData.atkPower.ToString();
		defencePower.text = pProgressData.defPower.ToString();
		// The VIP title is a text key built by appending the level, so level 5 reads the key
		// vip_rank_name_5.
		defenceVIP.text = TextManager.GetText(string.Format("{0}{1}","vip_rank_name_",pProgressData.defVipLevel.ToString()));
		attackVIP.text = TextManager.GetText(string.Format("{0}{1}","vip_rank_name_",pProgressData.atkVipLevel.ToString()));
		atkIsWin = pProgressData.atkIsWin ? 1 : -1;
		ShowResult();
    }

	public void ShowResult()
	{
		// With needShowResult false, every badge is hidden whatever atkIsWin holds. Otherwise each
		// side gets its own badge; for example, atkIsWin 1 shows attackWin and defenceFail.
		if (LuaInject.HasPatch("AttackCityProgressItem", "ShowResult")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "ShowResult", new object[] { this }); return; } if (attackCityProgressData.needShowResult) {
			if(atkIsWin == 1){
				attackWin.SetActive( true );
				attackTie.SetActive( false );
				attackFail.SetActive( false );
				
				defenceWin.SetActive( false );
				defenceTie.SetActive( false );
				defenceFail.SetActive( true );
			} else if (atkIsWin == -1) {
				attackWin.SetActive( false );
				attackTie.SetActive( false );
				attackFail.SetActive( true );
				
				defenceWin.SetActive( true );
				defenceTie.SetActive( false );
				defenceFail.SetActive( false );
			} else {
				attackWin.SetActive( false );
				attackFail.SetActive( false );
				
				defenceWin.SetActive( false );
				defenceTie.SetActive( true );
				defenceFail.SetActive( false );
			}
		} else {
			attackWin.SetActive( false );
			attackTie.SetActive( false );
			attackFail.SetActive( false );
			
			defenceWin.SetActive( false );
			defenceTie.SetActive( false );
			defenceFail.SetActive( false );
		}
	}
	#endregion

    public void OnClick(){
		if (LuaInject.HasPatch("AttackCityProgressItem", "OnClick")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "OnClick", new object[] { this }); return; } SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
        // Listeners are told of the click before the log request, and the request goes out only
        // when this row has data.
        if (Event_OnClick != null)
            Event_OnClick(this);
        // 攻城pk弹板
        if(attackCityProgressData != null)
        {
            AttackCityModel.enterBattleField = true;
            GONetworkManager.ACViewPklog(attackCityProgressData.pkLogId , PvpReplayFinish);
        }
    }

    public void PvpReplayFinish(SimpleJson.JsonObject data)
    {
		if (LuaInject.HasPatch("AttackCityProgressItem", "PvpReplayFinish")) { object v = LuaInject.CallPatch("AttackCityProgressItem", "PvpReplayFinish", new object[] { this,data }); return; } int code = System.Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("PvpReplayFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            UISystem.Instance.attackCityUI.ShowPKLog = true;
            int peerUid = System.Convert.ToInt32(data["peerUid"]);

            // Because && binds tighter than ||, this reads: (in a family, the chosen city is in my
            // realm and peerUid is nonzero) or peerUid is the local player. Either case calls
            // SetLeftRightArmys(false); every other case calls it with true.
            if(Player.Family != null && WorldMapModel.IsMyRealmCity(UISystem.Instance.attackCityUI.ChosenCityNo) && peerUid != 0 || peerUid == Player.UID)
            {
                BattleManager.SetLeftRightArmys(false);          
            }
            else
            {
                BattleManager.SetLeftRightArmys(true);      
            }
            Debug.LogWarning("____________________________" + data);
            // BattleManager gets Invade as its type while EnterBattleField is given AttackCity.
            // The reply is stored on attackCityUI before the battle screen opens.
            BattleManager.BattleType = BattleType.Invade;
            UISystem.Instance.attackCityUI.AttackCityArmyPKLogData = data;
            UISystem.Instance.mainUI.EnterBattleField(BattleType.AttackCity, 1);
        }
    }

#endregion
}
