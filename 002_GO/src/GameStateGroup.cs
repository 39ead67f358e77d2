/// <summary>
/// Names groups of game states, from InitState through InGame and OtherState.
/// </summary>
public enum GameStateGroup
{
    InitState,
    MainState,
    PackageState,
    ExtractState,
    PreEnterGame,
    TutorialState,
    InGame,
    OtherState,
}
