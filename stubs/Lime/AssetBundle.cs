// Stand-in for Lime's asset bundle (Lime engine): files are read from a folder on disk, set by
// AssetBundle.Directory (by default the LIME_ASSETS environment variable, else ./Data).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Lime
{
	public abstract class AssetBundle : IDisposable
	{
		static AssetBundle current;

		public static string Directory = System.Environment.GetEnvironmentVariable("LIME_ASSETS") ?? "Data";
		public static string CurrentLanguage;

		public static AssetBundle Current {
			get => current ?? (current = new UnpackedAssetBundle(Directory));
			set => current = value;
		}

		public static AssetBundle Instance => Current;
		public static bool Initialized => current != null;

		public abstract Stream OpenFile(string path);
		public abstract bool FileExists(string path);
		public abstract IEnumerable<string> EnumerateFiles(string path = null);
		public abstract DateTime GetFileLastWriteTime(string path);

		/// <summary>The file for the current language (path with the language before the extension) if there is one.</summary>
		public Stream OpenFileLocalized(string path) => OpenFile(GetLocalizedPath(path));

		public string GetLocalizedPath(string path)
		{
			if (string.IsNullOrEmpty(CurrentLanguage))
				return path;
			var localized = Path.ChangeExtension(path, null) + "." + CurrentLanguage + Path.GetExtension(path);
			return FileExists(localized) ? localized : path;
		}

		public byte[] ReadFile(string path)
		{
			using (var s = OpenFile(path))
			using (var m = new MemoryStream()) {
				s.CopyTo(m);
				return m.ToArray();
			}
		}

		public virtual void Dispose() { }
	}

	/// <summary>A packed bundle is read here from the folder of the same name (with ".Data"
	/// and the like kept), under AssetBundle.Directory.</summary>
	public class PackedAssetBundle : UnpackedAssetBundle
	{
		public PackedAssetBundle(string resourceId, string attachmentsPrefix = null)
			: base(System.IO.Path.Combine(Directory, resourceId)) { }

		/// <summary>True when there is no bundle folder at the path to read.</summary>
		public static bool IsBundleCorrupted(string path) => !System.IO.Directory.Exists(path);
	}

	public class UnpackedAssetBundle : AssetBundle
	{
		public readonly string BaseDirectory;

		public UnpackedAssetBundle(string baseDirectory) { BaseDirectory = baseDirectory; }

		string Full(string path) => Path.Combine(BaseDirectory, path.Replace('\\', '/'));

		public override Stream OpenFile(string path)
		{
			if (!FileExists(path))
				throw new FileNotFoundException("Asset not found: " + path, path);
			return File.OpenRead(Full(path));
		}

		public override bool FileExists(string path) => File.Exists(Full(path));

		public override IEnumerable<string> EnumerateFiles(string path = null)
		{
			var dir = path == null ? BaseDirectory : Full(path);
			if (!System.IO.Directory.Exists(dir))
				return Enumerable.Empty<string>();
			return System.IO.Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories)
				.Select(f => Path.GetRelativePath(BaseDirectory, f).Replace('\\', '/'));
		}

		public override DateTime GetFileLastWriteTime(string path) => File.GetLastWriteTimeUtc(Full(path));
	}
}
