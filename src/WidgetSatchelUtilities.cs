using System.Collections.Generic;
using UnityEngine;

public static class WidgetSatchelUtilities
{
    public static System.Random randomNumber = new System.Random();
    static Dictionary<string, AssetBundle> bundles = new Dictionary<string, AssetBundle>();

    public static bool randomBool()
    {
        return randomNumber.Next(0, 2) == 1;
    }

    /// <summary>
    /// The named sprite of a sprite sheet in an asset bundle under the streaming assets; each bundle is
    /// loaded once.
    /// </summary>
    public static Sprite getSpriteAsset(string bundle, string asset, string sprite)
    {
        if (!bundles.ContainsKey(bundle))
        {
            bundles[bundle] = AssetBundle.LoadFromFile(Application.streamingAssetsPath + "/" + bundle);
        }
        foreach (Sprite candidate in bundles[bundle].LoadAssetWithSubAssets<Sprite>(asset))
        {
            if (candidate.name == sprite)
            {
                return candidate;
            }
        }
        return null;
    }
}
