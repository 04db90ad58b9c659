/// <summary>
/// Controls whose release getButtonUp maps to Rewired's tap and rename.
/// </summary>
public enum CONTROLS
{
    TAP,
    RENAME
}
