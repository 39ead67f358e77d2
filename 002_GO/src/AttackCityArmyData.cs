public class AttackCityArmyData {
	public bool isNPC = false;          // contorl if this is NPC army
	public int order;                   // 完成时间：对结果进行排序
	public int serverId;
	public int uid;
	public string troopId;
	public string nick;
	public string familyName;
	public int power;
	public int iconId;
	public long tArrive;                // 到达时间
	public long tProtect;              // 保护结束时间
	public string VIPLevel = "0";       // VIP 等级
	public bool showAttackerTab = false;   // 是否显示进攻方
	public bool isRecallArmy = false;
	public int iconScaleId;
	public int realm;                //realm info
}
