// Stand-in for Lime's textures and bitmaps (Lime engine): no GPU here; a texture knows its path
// and size, a bitmap holds its pixels in memory.
using System;
using System.IO;

namespace Lime
{
	/// <summary>Texture memory in use: none here.</summary>
	public static class CommonTexture
	{
		public static long TotalMemoryUsed => 0;
		public static int TotalMemoryUsedMb => 0;
	}

	public interface ITexture : IDisposable
	{
		Size ImageSize { get; }
		Size SurfaceSize { get; }
		string SerializationPath { get; set; }
		bool IsStubTexture { get; }
	}

	public class Texture2D : ITexture
	{
		public Size ImageSize { get; protected set; }
		public Size SurfaceSize => ImageSize;
		public string SerializationPath { get; set; }
		public bool IsStubTexture => ImageSize.Width == 0;

		public void LoadImage(Bitmap bitmap)
		{
			ImageSize = new Size(bitmap.Width, bitmap.Height);
		}

		public void LoadImage(string path)
		{
			SerializationPath = path;
		}

		/// <summary>
		/// Any stream gives a 1×1 image here without being read, unlike Lime, which decodes the
		/// image in the stream.
		/// </summary>
		public void LoadImage(Stream stream)
		{
			ImageSize = new Size(1, 1);
		}

		public void LoadImage(byte[] data) => LoadImage(new MemoryStream(data));

		public virtual void Dispose() { }
	}

	/// <summary>A texture named by its path in the asset bundle.</summary>
	public class SerializableTexture : Texture2D
	{
		public SerializableTexture() { }

		public SerializableTexture(string path)
		{
			SerializationPath = path;
		}

		public SerializableTexture(string format, params object[] args) : this(string.Format(format, args)) { }

		public override string ToString() => SerializationPath;
	}

	public enum RenderTextureFormat
	{
		RGBA8,
		RGBA,
		RGB565,
	}

	public class RenderTexture : Texture2D
	{
		public RenderTexture(int width, int height, RenderTextureFormat format = RenderTextureFormat.RGBA8)
		{
			ImageSize = new Size(width, height);
		}

		public void SetAsRenderTarget() { }
		public void RestoreRenderTarget() { }
	}

	/// <summary>Pixels kept in memory, 4 bytes each (R, G, B, A).</summary>
	public class Bitmap : IDisposable
	{
		[Yuzu.YuzuMember]
		public int Width { get; private set; }
		[Yuzu.YuzuMember]
		public int Height { get; private set; }
		[Yuzu.YuzuMember]
		public Color4[] Pixels { get; private set; }

		public Bitmap(Color4[] pixels, int width, int height)
		{
			Pixels = pixels;
			Width = width;
			Height = height;
		}

		/// <summary>
		/// Reads a width, a height and four bytes a pixel, not an image file as Lime's Bitmap
		/// decodes; SaveTo writes this same layout.
		/// </summary>
		public Bitmap(Stream stream)
		{
			var reader = new BinaryReader(stream);
			Width = reader.ReadInt32();
			Height = reader.ReadInt32();
			Pixels = new Color4[Width * Height];
			for (int i = 0; i < Pixels.Length; i++)
				Pixels[i] = new Color4(reader.ReadByte(), reader.ReadByte(), reader.ReadByte(), reader.ReadByte());
		}

		public IntVector2 Size => new IntVector2(Width, Height);
		public bool IsRecycled { get; private set; }
		public bool IsValid => !IsRecycled && Pixels != null && Width > 0 && Height > 0;

		public Bitmap Clone() => new Bitmap((Color4[])Pixels.Clone(), Width, Height);

		public Color4[] GetPixels() => Pixels;

		public Bitmap Crop(IntRectangle rect)
		{
			var pixels = new Color4[rect.Width * rect.Height];
			for (int y = 0; y < rect.Height; y++)
				for (int x = 0; x < rect.Width; x++)
					pixels[y * rect.Width + x] = Pixels[(rect.Top + y) * Width + rect.Left + x];
			return new Bitmap(pixels, rect.Width, rect.Height);
		}

		public Bitmap Rescale(int width, int height)
		{
			var pixels = new Color4[width * height];
			for (int y = 0; y < height; y++)
				for (int x = 0; x < width; x++)
					pixels[y * width + x] = Pixels[(y * Height / height) * Width + x * Width / width];
			return new Bitmap(pixels, width, height);
		}

		public void SaveTo(Stream stream)
		{
			var writer = new BinaryWriter(stream);
			writer.Write(Width);
			writer.Write(Height);
			foreach (var p in Pixels) {
				writer.Write(p.R);
				writer.Write(p.G);
				writer.Write(p.B);
				writer.Write(p.A);
			}
			writer.Flush();
		}

		public void SaveTo(string path)
		{
			using (var s = File.Create(path))
				SaveTo(s);
		}

		public void Dispose() => IsRecycled = true;
	}
}
