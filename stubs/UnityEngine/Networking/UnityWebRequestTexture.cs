// Stand-in for UnityEngine.Networking.UnityWebRequestTexture.
namespace UnityEngine.Networking
{
    public static class UnityWebRequestTexture
    {
        public static UnityWebRequest GetTexture(string uri)
        {
            return new UnityWebRequest(uri);
        }
    }
}
