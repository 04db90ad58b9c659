/// <summary>
/// One save of one slot: fresh data is a new game; a started game knows the scene it is in.
/// </summary>
[System.Serializable]
public class GameData
{
    public GameDataSlot slot;
    public GameDataSnapshot snapshot;
    public bool newGame = true;
    public WidgetSatchelScene currentScene;

    public GameData(GameDataSlot slot, GameDataSnapshot snapshot)
    {
        this.slot = slot;
        this.snapshot = snapshot;
    }
}
