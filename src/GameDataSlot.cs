/// <summary>
/// Save slots; setupGameData loads data for every value, NEW included.
/// </summary>
public enum GameDataSlot
{
    A,
    B,
    C,
    NEW
}
