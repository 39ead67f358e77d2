/*
 * Page parameters for the opening animation that new players watch. StateMapUI reads its
 * parameter as "state id|entry mode|…" and, when it holds "FirstAnimState", shows the map without
 * its interface: the novice stage opens state 1 as if entered from the world map (mode 1).
 */
namespace Assets.Scripts.Game.GameSystem
{
    public static class FirstAnimState
    {
        public const string NoviceGuideStage = "1|1|FirstAnimState";
        public const string FightCityGuideStage = "FirstAnimState|FightCity";
    }
}
