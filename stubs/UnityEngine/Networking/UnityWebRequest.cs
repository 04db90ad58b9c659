// Stand-in for UnityEngine.Networking.UnityWebRequest: a texture request for a file URL, read and decoded
// when it is sent. A file that can't be read or decoded gives a network error with the reason.
using System;
using System.IO;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        string url;
        internal Texture2D texture;
        public bool isNetworkError;
        public bool isHttpError;
        public string error;

        internal UnityWebRequest(string url)
        {
            this.url = url;
        }

        public AsyncOperation SendWebRequest()
        {
            try
            {
                texture = new Texture2D(1, 1);
                texture.LoadImage(File.ReadAllBytes(new Uri(url).LocalPath));
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.Message;
            }
            return new AsyncOperation { isDone = true };
        }

        public void Dispose()
        {
        }
    }
}
