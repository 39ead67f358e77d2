// 上报统计的场景值：0 进入游戏（GOGameManager），2 升级（City）
public static class eSubmitType
{
    public const int AGameExitGame = 3;
}
