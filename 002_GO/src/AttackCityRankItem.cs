/*
 * Holds one siege kill-ranking entry and draws it as a list row: realm badge, kill count, name,
 * head icon and rank. Rows are filled either straight from a server JsonObject (Refresh) or from
 * an already parsed AttackCityRankData (SetAttackCityRankData). Both paths end in SetRankMsg and
 * rename the row's GameObject to its rank.
 */
using System;
using UnityEngine;
using SimpleJson;

public class AttackCityRankData
{
    public int realm;    
    public int nkill;   
    public int uid;   
    public string nick;   
    public int icon;   
    public int urank;   
}

public class AttackCityRankItem : MonoBehaviour 
{
    public GameObject self;

    public UISprite realmSprite;

    public UISprite topPosSprite;
    public GameObject topPosObj;

    public UILabel rankPosLabel;
    public GameObject rankPosObj;

    public HeadIconForScaleItem headSprite;

    public UILabel pointLabel;

	public UILabel nameLabel;
    
    public int playerId;

    public void SetRankMsg(int pos)
    {
		if (LuaInject.HasPatch("AttackCityRankItem", "SetRankMsg")) { object v = LuaInject.CallPatch("AttackCityRankItem", "SetRankMsg", new object[] { this,pos }); return; } rankPosLabel.text = pos.ToString();

        // Ranks up to 3 swap the number label for a medal sprite named from the rank, so rank 2
        // gives list_word02. The label text is still written in either case.
        if(pos <= 3)
        {
            topPosSprite.spriteName = string.Format("list_word0{0}", pos);
            topPosObj.SetActive(true);
            rankPosObj.SetActive(false);
        }
        else
        {
            topPosObj.SetActive(false);
            rankPosObj.SetActive(true);
        }
    }
   
    public void Refresh(JsonObject data)
    {
		// The realm sprite name is realm_icon_0 followed by the realm value, so realm 4 gives
		// realm_icon_04.
		if (LuaInject.HasPatch("AttackCityRankItem", "Refresh")) { object v = LuaInject.CallPatch("AttackCityRankItem", "Refresh", new object[] { this,data }); return; } realmSprite.spriteName = string.Format("realm_icon_0{0}", data["realm"]);
        pointLabel.text = Convert.ToInt32(data["nkill"]).ToString();
        playerId = Convert.ToInt32(data["uid"]);

        nameLabel.text = data["nick"].ToString();
        headSprite.HeadIconId = Convert.ToInt32(data["icon"]);

        SetRankMsg(Convert.ToInt32(data["urank"]));

        // The row's GameObject takes the rank as its name, so rank 7 is named 7.
        self.name = Convert.ToInt32(data["urank"]).ToString();
    }

    public void SetAttackCityRankData(AttackCityRankData data)
    {
		if (LuaInject.HasPatch("AttackCityRankItem", "SetAttackCityRankData")) { object v = LuaInject.CallPatch("AttackCityRankItem", "SetAttackCityRankData", new object[] { this,data }); return; } realmSprite.spriteName = string.Format("realm_icon_0{0}", data.realm.ToString());
        pointLabel.text = data.nkill.ToString();
        playerId = data.uid;

        nameLabel.text = data.nick.ToString();
        headSprite.HeadIconId = data.icon;

        SetRankMsg(data.urank);

        self.name = data.urank.ToString();
    }
}
