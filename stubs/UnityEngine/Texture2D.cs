// Stand-in for UnityEngine.Texture2D: reads PNGs with StbImageSharp, writes them with StbImageWriteSharp,
// and copies pixels from the active RenderTexture.
using System;
using System.IO;
using System.Linq;
using StbImageSharp;
using StbImageWriteSharp;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        TextureFormat format;

        public Texture2D(int width, int height, TextureFormat textureFormat = TextureFormat.RGBA32, bool mipChain = false) : base(width, height)
        {
            format = textureFormat;
        }

        public bool LoadImage(byte[] data)
        {
            ImageResult image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
            width = image.Width;
            height = image.Height;
            pixels = image.Data;
            // This always returns true: data that can't be decoded makes StbImageSharp throw,
            // whereas Unity's LoadImage returns false.
            return true;
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture from = RenderTexture.active;
            for (int row = 0; row < (int)source.height; row++)
            {
                Array.Copy(from.pixels, (((int)source.y + row) * from.width + (int)source.x) * 4, pixels, ((destY + row) * width + destX) * 4, (int)source.width * 4);
            }
        }

        public void Apply()
        {
            // Nothing to upload: there is no graphics card here.
        }

        public byte[] EncodeToPNG()
        {
            bool alpha = format != TextureFormat.RGB24;
            byte[] data = alpha ? pixels : pixels.Where((value, index) => index % 4 != 3).ToArray();
            using (MemoryStream stream = new MemoryStream())
            {
                new ImageWriter().WritePng(data, width, height, alpha ? StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha : StbImageWriteSharp.ColorComponents.RedGreenBlue, stream);
                return stream.ToArray();
            }
        }
    }
}
