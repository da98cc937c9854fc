/*
 * A hook for remapping texture paths: CreateTexture and ProcessTexture send paths through
 * ConvertPath. Default keeps paths unchanged and leaves textures untouched.
 */
using System;
using Lime;

namespace Match
{
	public abstract class TextureManager
	{
		public static readonly TextureManager Default = new DefaultTextureManager();

		public abstract String ConvertPath(String path);

		public ITexture CreateTexture(String path) => new SerializableTexture(ConvertPath(path));

		public virtual void ProcessTexture(ITexture texture)
		{
			// Only a SerializableTexture carries a path to rewrite; other textures pass through
			// unchanged.
			if (texture is SerializableTexture serializableTexture) {
				serializableTexture.SerializationPath = ConvertPath(serializableTexture.SerializationPath);
			}
		}
	}

	public class DefaultTextureManager : TextureManager
	{
		public override void ProcessTexture(ITexture texture) {}

		public override String ConvertPath(String path) => path;
	}
}
