// Stand-in for UnityEngine.Networking.DownloadHandlerTexture: the texture a request decoded.
namespace UnityEngine.Networking
{
    public static class DownloadHandlerTexture
    {
        public static Texture2D GetContent(UnityWebRequest request)
        {
            return request.texture;
        }
    }
}
