/*
 * Integer ids of Rewired actions, read by ControllerManager and, by field name through reflection,
 * by Host's press, hold and release.
 */
namespace RewiredConsts
{
    /// <summary>
    /// Rewired's action ids.
    /// </summary>
    public static class Action
    {
        public const int menuBack = 0;
        public const int menuWhich = 1;
        public const int menuDelete = 2;
        public const int menuDebugLeft = 3;
        public const int menuDebugRight = 4;
        public const int tap = 5;
        public const int rename = 6;
    }
}
