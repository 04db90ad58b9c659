/*
 * Wrappers over the button state of Rewired's first player, fetched afresh on each call.
 */
using Rewired;

/// <summary>
/// Reads the game's buttons from Rewired's first player.
/// </summary>
public static class ControllerManager
{
    static Player player
    {
        get { return ReInput.players.GetPlayer(0); }
    }

    public static bool getButtonDown(int action)
    {
        return player.GetButtonDown(action);
    }

    public static bool getButton(int action)
    {
        return player.GetButton(action);
    }

    public static bool getButtonUp(CONTROLS control)
    {
        // TAP reads action tap; any other value reads rename.
        return player.GetButtonUp(control == CONTROLS.TAP ? RewiredConsts.Action.tap : RewiredConsts.Action.rename);
    }
}
