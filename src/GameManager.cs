/// <summary>
/// Static game-wide state: the default time scale and the data being played.
/// </summary>
public class GameManager
{
    public static float defaultTimeScale = 1;
    public static GameData currentGameData;
}
