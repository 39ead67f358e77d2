/*
 * Plain data holders for rewards: RewardData carries an item type, id, amount and a flag stored in
 * doubleq, and RewardDataObject groups a list of them with a list of hero id and count pairs.
 */
using System.Collections.Generic;

#region RewardData

public class RewardData
{
    #region Members
    public ItemType type;
    public int id;
    public int num;
    public bool doubleq;

    #endregion
    #region Methods

    public RewardData(ItemType pType, int pId, int pNum , bool Doubelq = false)
    {
        // A registered patch receives the new instance and the assignments are skipped.
        if (LuaInject.HasPatch("RewardData", "RewardData"))
        {
            LuaInject.CallPatch("RewardData", "RewardData", new object[] { this, pType, pId, pNum, Doubelq });
            return;
        }
        type = pType;
        id = pId;
        num = pNum;
        doubleq = Doubelq;
    }


    #endregion
}
public class ConvertedHeroSoulData
{
    public HeroId heroId;
    public int count;
}

//奖励数据
public class RewardDataObject
{
    public List<RewardData> rewardList = new List<RewardData>();
    public List<ConvertedHeroSoulData> convertedHeroSoulList = new List<ConvertedHeroSoulData>();
}
#endregion
