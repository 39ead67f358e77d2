/// <summary>
/// Field-only record of one attack round: ids, both sides' names, deaths, power, icons, frame
/// icons, VIP levels, the winner flag and whether to show the result.
/// </summary>
public class AttackCityProgressData {
	public int roundId;
	public string pkLogId;
	public string attackerName;
	public string defencerName;
	public int atkDeadCount;
	public int defDeadCount;
	public int atkPower;
	public int defPower;
	public bool atkIsWin;

	public int defIcon;
	public int atkIcon;
	public int defVipLevel;
	public int atkVipLevel;
	public bool needShowResult;
	public int atkFrameIcon;
	public int defFrameIcon;
}
