// Stand-in for Lime's asset bundle (Lime engine): files are read from a folder on disk, set by
// AssetBundle.Directory (by default the LIME_ASSETS environment variable, else ./Data), or from a
// packed bundle file (a zip archive).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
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

	/// <summary>A packed bundle: a bundle file (a zip archive of the bundle's files, as a
	/// downloaded bundle is), else the folder of the same name (with ".Data" and the like kept),
	/// under AssetBundle.Directory.</summary>
	public class PackedAssetBundle : UnpackedAssetBundle
	{
		readonly ZipArchive archive;
		readonly Dictionary<string, ZipArchiveEntry> entries;

		public PackedAssetBundle(string resourceId, string attachmentsPrefix = null)
			: base(System.IO.Path.Combine(Directory, resourceId))
		{
			if (!File.Exists(BaseDirectory))
				return;
			archive = ZipFile.OpenRead(BaseDirectory);
			entries = archive.Entries.Where(e => e.Name != "").ToDictionary(e => e.FullName);
		}

		public override Stream OpenFile(string path)
		{
			if (archive == null)
				return base.OpenFile(path);
			if (!entries.TryGetValue(path.Replace('\\', '/'), out var entry))
				throw new FileNotFoundException("Asset not found: " + path, path);
			// One entry is read at a time; the copy is seekable, as a bundle's file stream is.
			lock (archive) {
				var copy = new MemoryStream();
				using (var s = entry.Open())
					s.CopyTo(copy);
				copy.Position = 0;
				return copy;
			}
		}

		public override bool FileExists(string path) =>
			archive == null ? base.FileExists(path) : entries.ContainsKey(path.Replace('\\', '/'));

		public override IEnumerable<string> EnumerateFiles(string path = null)
		{
			if (archive == null)
				return base.EnumerateFiles(path);
			var prefix = path == null ? "" : path.Replace('\\', '/').TrimEnd('/') + "/";
			return entries.Keys.Where(f => f.StartsWith(prefix)).ToList();
		}

		public override DateTime GetFileLastWriteTime(string path) =>
			archive == null ? base.GetFileLastWriteTime(path) : entries[path.Replace('\\', '/')].LastWriteTime.UtcDateTime;

		public override void Dispose() => archive?.Dispose();

		/// <summary>True when the file at the path is not a whole bundle: not a zip archive, or one
		/// whose entries don't read back whole.</summary>
		public static bool IsBundleCorrupted(string path)
		{
			try {
				using (var zip = ZipFile.OpenRead(path))
					foreach (var entry in zip.Entries)
						using (var s = entry.Open())
							s.CopyTo(Stream.Null);
				return false;
			} catch (InvalidDataException) {
				return true;
			} catch (IOException) {
				return true;
			}
		}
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
