/*
 * Two plain data holders: a troop setup whose hero list starts with capacity four, and the
 * player's own rank, kills and reward state.
 */
using System.Collections.Generic;

public class SetPreTroopData {
    public int sid;
    public int num;
    public int pos;
    public List<Hero> heros = new List<Hero>(4);
}

public class SelfRankData {
    public int rank;
    public int kill;
    public int rewardCount1;
    public int rewardCount2;
    public bool rewardIsRecv;
}
