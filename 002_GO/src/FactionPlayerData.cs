/*
 * Holds one faction player's id, server, power, head icon, name and alive flag in a struct. Values
 * are set only through the constructors and read through getters.
 */
using UnityEngine;

public struct FactionPlayerData 
{
    private int uid;
    private int serverId;
    private int power;
    private int headId;
    private string playerName;
    private bool isAlive;

    public FactionPlayerData(int uid, int serverId, int power, int headId, string playerName, bool isAlive)
    {
        this.uid = uid;
        this.serverId = serverId;
        this.power = power;
        this.headId = headId;
        this.playerName = playerName;
        this.isAlive = isAlive;
    }

    //添加一个不存在的构造函数，默认的存活为true
    public FactionPlayerData(int uid, int serverId, int power, int headId, string playerName)
    {
        this.uid = uid;
        this.serverId = serverId;
        this.power = power;
        this.headId = headId;
        this.playerName = playerName;
        // Callers that omit the flag get a living player. A default(FactionPlayerData) instead has
        // isAlive false and a null name.
        this.isAlive = true;
    }

    public int Uid 
    {
        get { return uid; }
    }

    public int ServerId
    {
        get { return serverId; }
    }

    public int Power
    {
        get { return power; }
    }

    public int HeadId
    {
        get { return headId; }
    }

    public string PlayerName
    {
        get { return playerName; }
    }

    public bool IsAlive
    {
        get { return isAlive; }
    }
}
