/// <summary>
/// Scenes; loads use ToString, so names must match the registered builders.
/// </summary>
public enum WidgetSatchelScene
{
    titleScreen,
    level1,
    level2,
    level3,
    level4,
    level5,
    LAB,
    creditsScreen,
    statsScreen
}
