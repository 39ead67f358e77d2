/*
 * Holds one online reward entry, deserialised from JSON with four fixed reward slots. Arrange
 * flattens the used slots into three parallel lists in which the same index gives a reward's id,
 * type and count.
 */
using System.Collections.Generic;

[Beebyte.Obfuscator.Skip]
public class OnlineRewardData
{
   	public int ID;
	
	public int OnlineSecond;
   	public int Reward1Type;
   	public int Reward1;
   	public int Reward1Count;
   	public int Reward2Type;
   	public int Reward2;
   	public int Reward2Count;
   	public int Reward3Type;
   	public int Reward3;
   	public int Reward3Count;
   	public int Reward4Type;
   	public int Reward4;
   	public int Reward4Count;
	
	public List<int> RewardIdList = new List<int>();
	public List<int> RewardTypeList = new List<int>();
	public List<int> RewardCountList = new List<int>();
	
	public void Arrange()
	{
        if (LuaInject.HasPatch("OnlineRewardData", "Arrange"))
        {
            LuaInject.CallPatch("OnlineRewardData", "Arrange", new object[] { this });
            return;
        }
        
		// The empty check keeps repeat calls from appending twice. Slots with reward id 0 are
		// skipped, so Reward1 = 0 with Reward2 set yields a single entry at index 0.
		if (RewardIdList.Count == 0)
		{
			if (Reward1 != 0)
			{
				RewardIdList.Add(Reward1);
				RewardTypeList.Add(Reward1Type);
				RewardCountList.Add(Reward1Count);
			}
			if (Reward2 != 0)
			{
				RewardIdList.Add(Reward2);
				RewardTypeList.Add(Reward2Type);
				RewardCountList.Add(Reward2Count);
			}
			if (Reward3 != 0)
			{
				RewardIdList.Add(Reward3);
				RewardTypeList.Add(Reward3Type);
				RewardCountList.Add(Reward3Count);
			}
			if (Reward4 != 0)
			{
				RewardIdList.Add(Reward4);
				RewardTypeList.Add(Reward4Type);
				RewardCountList.Add(Reward4Count);
			}
		}
	}
}
