/*
 * ParseData turns the underscore-joined ResourceIDs and ResourceNums strings into resIdToNum,
 * pairing the parts by position, so "1_2" with "30_40" gives {1:30, 2:40}.
 */
using System.Collections.Generic;

[Beebyte.Obfuscator.Skip]
public class SubData
{
    public int SubLevel;
    public string Name;
    public string ResourceIDs;
    public string ResourceNums;
    public int MaxResource;

    public Dictionary<int, int> resIdToNum = new Dictionary<int, int>();

    public void ParseData()
    {
        if (LuaInject.HasPatch("SubData", "ParseData"))
        {
            LuaInject.CallPatch("SubData", "ParseData", this);
            return;
        }
        string[] ids = ResourceIDs.Split('_');
        string[] nums = ResourceNums.Split('_');
        // Cleared first so a repeat call rebuilds the map instead of mixing in old entries. A
        // repeated id keeps its last amount, and nums needs at least as many parts as ids.
        resIdToNum.Clear();
        for (int i = 0; i < ids.Length; i++)
        {
            resIdToNum[System.Convert.ToInt32(ids[i])] = System.Convert.ToInt32(nums[i]);
        }
    }
}
