// Stand-in for UnityEngine.TextureFormat: RGB24 drops alpha when the texture is written as PNG.
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24,
        RGBA32
    }
}
