/// <summary>
/// Names the game's states, with All and None ahead of Login.
/// </summary>
public enum GameState
{
    All,
    None,
    Login,
    City,
    GlobalMap,
    Battle,
    AttackCity,
}
