/// <summary>
/// Save kinds per slot; each names a file, e.g. A_current.json.
/// </summary>
public enum GameDataSnapshot
{
    _current,
    _snapshot,
    _complete
}
