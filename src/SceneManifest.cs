using System.Collections.Generic;

/// <summary>
/// The order of play: each scene and the one after it.
/// </summary>
public static class SceneManifest
{
    public static Dictionary<WidgetSatchelScene, WidgetSatchelScene> nextScene = new Dictionary<WidgetSatchelScene, WidgetSatchelScene>
    {
        { WidgetSatchelScene.titleScreen, WidgetSatchelScene.level1 },
        { WidgetSatchelScene.level1, WidgetSatchelScene.level2 },
        { WidgetSatchelScene.level2, WidgetSatchelScene.level3 },
        { WidgetSatchelScene.level3, WidgetSatchelScene.level4 },
        { WidgetSatchelScene.level4, WidgetSatchelScene.level5 },
        { WidgetSatchelScene.level5, WidgetSatchelScene.creditsScreen }
    };
}
