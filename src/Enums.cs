/// <summary>
/// Shared enumerations for activity status, leaderboard kind, menu screen states (which SelectLevel
/// assigns to Menu), menu type, music order, preference keys and switch sides.
/// </summary>
public enum ActivityStatusCollection
{
    Idle,
    Move,
    Push
}

public enum LeaderboardType
{
    Numeric,
    Timer
}

public enum MenuState
{
    None,
    Game,
    MainMenu,
    PauseGame,
    WinMenu,
    LooseMenu,
    LevelSelect
}

public enum MenuType
{
    MainMenu,
    GameMenu
}

public enum MusicPlayerMode
{
    RandomPlay,
    NormalPlay
}

public enum PlayerPrefsCollection
{
    LevelList,
    LastCompletedLevel,
    SoundVolume,
    RateUs
}

public enum SwitchType
{
    OneSide,
    BothSides
}
