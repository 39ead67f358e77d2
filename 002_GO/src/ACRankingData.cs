/*
 * Plain record of one ranking row: player identity, server, team, rank and kill count.
 */
using UnityEngine;

public class ACRankingData {

    public int koUid;
    public int ranking;
    public int playerId;
    public string playerName;
    public int playerIcon;
    public int serverid;
    public int teamid;
    public int nkill;

}
