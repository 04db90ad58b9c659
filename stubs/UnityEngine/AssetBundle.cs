// Stand-in for UnityEngine.AssetBundle: a bundle is a folder. A sprite sheet in it is a PNG with a list of
// its sprites beside it, NAME.sprites, one "name,x,y,width,height" line a sprite.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        string folder;

        public static AssetBundle LoadFromFile(string path)
        {
            return new AssetBundle { folder = path };
        }

        public T[] LoadAssetWithSubAssets<T>(string name) where T : Object
        {
            Texture2D sheet = new Texture2D(1, 1);
            sheet.LoadImage(File.ReadAllBytes(Path.Combine(folder, name)));
            return File.ReadAllLines(Path.Combine(folder, name + ".sprites")).Select(line =>
            {
                float[] rect = line.Split(',').Skip(1).Select(float.Parse).ToArray();
                Sprite sprite = Sprite.Create(sheet, new Rect(rect[0], rect[1], rect[2], rect[3]), new Vector2(0.5f, 0.5f), 100);
                sprite.name = line.Split(',')[0];
                return sprite;
            }).OfType<T>().ToArray();
        }
    }
}
