// Stand-in for UnityEngine.Texture: a picture held as RGBA bytes, four a pixel.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width;
        public int height;
        internal byte[] pixels;

        public Texture(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 4];
        }
    }
}
