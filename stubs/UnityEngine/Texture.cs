// Stand-in for UnityEngine.Texture, Texture2D, RenderTexture and Sprite: images that keep their size and pixels
// (blank unless set); nothing is drawn.
using System;
namespace UnityEngine
{
    public enum TextureFormat { ARGB32 = 5 }

    public class Texture : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public sealed class Texture2D : Texture
    {
        Color32[] px;
        internal Texture2D() : this(0, 0) { }
        public Texture2D(int width, int height) { Resize(width, height); }
        /// <summary>
        /// Format and mipmap are ignored, unlike in Unity: pixels are kept as Color32 with no mip
        /// levels.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }
        Color GetPixel(int x, int y) => px.Length == 0 ? default : (Color)px[Math.Clamp(y, 0, height - 1) * width + Math.Clamp(x, 0, width - 1)];
        void SetPixel(int x, int y, Color c) { if (x >= 0 && y >= 0 && x < width && y < height) px[y * width + x] = c; }
        Color[] GetPixels() => Array.ConvertAll(px, c => (Color)c);
        /// <summary>
        /// A block past the edges gives clamped edge pixels here, where Unity throws.
        /// </summary>
        public Color[] GetPixels(int x, int y, int w, int h)
        {
            var r = new Color[w * h];
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) r[j * w + i] = GetPixel(x + i, y + j);
            return r;
        }
        /// <summary>
        /// Any length is taken as the new pixels; Unity rejects an array shorter than width times
        /// height.
        /// </summary>
        public void SetPixels(Color[] c) => px = Array.ConvertAll(c, v => (Color32)v);
        void SetPixels(int x, int y, int w, int h, Color[] c)
        {
            for (int j = 0; j < h; j++) for (int i = 0; i < w; i++) SetPixel(x + i, y + j, c[j * w + i]);
        }
        /// <summary>
        /// Empty here; in Unity it uploads pixel changes to the GPU.
        /// </summary>
        public void Apply() { }
        public byte[] EncodeToPNG()
        {
            // RGBA, 8 bits a channel, rows top first, filter 0, zlib-compressed.
            var raw = new System.IO.MemoryStream();
            for (int y = height - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++) { var c = px[y * width + x]; raw.Write(new[] { c.r, c.g, c.b, c.a }); }
            }
            var z = new System.IO.MemoryStream();
            using (var zs = new System.IO.Compression.ZLibStream(z, System.IO.Compression.CompressionLevel.Optimal, true)) raw.WriteTo(zs);
            var o = new System.IO.MemoryStream();
            o.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
            var hdr = new byte[13];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(hdr, width);
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(hdr.AsSpan(4), height);
            hdr[8] = 8; hdr[9] = 6;
            Chunk(o, "IHDR", hdr); Chunk(o, "IDAT", z.ToArray()); Chunk(o, "IEND", new byte[0]);
            return o.ToArray();
        }
        static void Chunk(System.IO.Stream o, string type, byte[] data)
        {
            var b = new byte[4];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(b, data.Length); o.Write(b);
            var td = new byte[4 + data.Length];
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, td, 0); data.CopyTo(td, 4); o.Write(td);
            uint crc = 0xFFFFFFFF;
            foreach (var d in td) { crc ^= d; for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320u & (uint)-(int)(crc & 1)); }
            System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(b, ~crc); o.Write(b);
        }
        void Resize(int w, int h) { width = w; height = h; px = new Color32[Math.Max(0, w * h)]; }
        /// <summary>
        /// Unlike Unity, nothing is scaled down to fit maximumAtlasSize; only the row width wraps.
        /// </summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
        {
            // Shelf packing, left to right and bottom to top; the rects are returned in UV units.
            int x = 0, y = 0, row = 0, w = 0;
            var pos = new (int x, int y)[textures.Length];
            for (int i = 0; i < textures.Length; i++)
            {
                var t = textures[i];
                if (x > 0 && x + t.width > maximumAtlasSize) { x = 0; y += row + padding; row = 0; }
                pos[i] = (x, y);
                x += t.width + padding; row = Math.Max(row, t.height); w = Math.Max(w, x - padding);
            }
            int h = y + row;
            Resize(Math.Max(w, 1), Math.Max(h, 1));
            var rects = new Rect[textures.Length];
            for (int i = 0; i < textures.Length; i++)
            {
                var t = textures[i];
                SetPixels(pos[i].x, pos[i].y, t.width, t.height, t.GetPixels());
                rects[i] = new Rect((float)pos[i].x / width, (float)pos[i].y / height, (float)t.width / width, (float)t.height / height);
            }
            return rects;
        }
    }

    public sealed class RenderTexture : Texture { }

    public sealed class Sprite : Object { }
}
