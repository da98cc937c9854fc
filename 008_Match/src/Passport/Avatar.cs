/*
 * Keeps the player's custom avatar. The crop rectangle is a Yuzu-serialized field, while the full
 * and cropped bitmaps are kept in two binary files in the documents data directory. Set writes
 * both files and the application data, AfterDeserialization reloads the cropped bitmap, and
 * Texture builds a texture from it on first read through a main-thread invoke.
 */
using System;
using System.IO;
using Lime;
using Yuzu;

namespace Match.Passport
{
	public class Avatar
	{
		[YuzuMember]
		public Rectangle CropArea;

		/// <summary>
		/// Reads the file again on every access and yields null when the file is missing or fails
		/// to load.
		/// </summary>
		public Bitmap OriginalBitmap => LoadBitmap(GetOriginalBitmapFilePath());

		public bool HasImage => bitmap != null;

		ITexture texture;

		/// <summary> Texture built from bitmap </summary>
		public ITexture Texture
		{
			get
			{
				// Built lazily; Set clears it so it is rebuilt from the replaced bitmap.
				if (texture == null && bitmap != null) {
					texture = GetTextureFromBitmap(bitmap);
				}
				return texture;
			}
		}

		Bitmap bitmap;

		public void AfterDeserialization()
		{
			bitmap = LoadBitmap(GetAvatarBitmapFilePath());
		}

		static Bitmap LoadBitmap(string path)
		{
			if (File.Exists(path)) {
				try {
					return Serialization.ReadObjectFromFile<Bitmap>(path);
				} catch (System.Exception exception) {
					Lime.Debug.Write("Failed to load bitmap: {0}", exception.Message);
				}
			}
			return null;
		}

		static void SaveBitmap(Bitmap bitmap, string path)
		{
			if (bitmap != null) {
				try {
					Serialization.WriteObjectToFile(path, bitmap, Serialization.Format.Binary);
				} catch (System.Exception e) {
					Logger.Write("Save avatar bitmap failed: " + e.Message);
				}
			}
		}

		static string GetOriginalBitmapFilePath()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Documents), "CustomAvatarOriginal.dat");
		}

		static string GetAvatarBitmapFilePath()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Documents), "CustomAvatar.dat");
		}

		static ITexture GetTextureFromBitmap(Bitmap bitmap)
		{
			ITexture localTexture = null;
			Lime.Application.InvokeOnMainThread(() => {
				var texture = new Texture2D();
				texture.LoadImage(bitmap);
				localTexture = texture;
			});
			return localTexture;
		}

		/// <summary>
		/// Takes ownership of originalBitmap, so it is written to disk before being disposed at the
		/// end. The previous crop is disposed, and texture is cleared so that the next Texture read
		/// rebuilds it from the new crop, which is cut with cropArea cast to IntRectangle.
		/// </summary>
		public void Set(Bitmap originalBitmap, Rectangle cropArea)
		{
			SaveBitmap(originalBitmap, GetOriginalBitmapFilePath());
			if (bitmap != null)
				bitmap.Dispose();
			CropArea = cropArea;
			bitmap = originalBitmap.Crop((IntRectangle)cropArea);
			texture = null;
			SaveBitmap(bitmap, GetAvatarBitmapFilePath());
			originalBitmap.Dispose();
			The.ApplicationData.Save();
		}
	}
}
