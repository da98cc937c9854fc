/*
 * Fills the Library data directory with zero-filled files in one folder, reports their total size
 * and deletes them; it also wraps a single item as a sequence. FillDiskSpace keeps writing files
 * of one size until a write fails, then halves the size, so the space runs out down to the
 * smallest size tried.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace Match
{
	public static class Utility
	{
		private static string GetDiskFillerFolderPath()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Library), "disk_filler/");
		}

		private static bool TryCreateTempFile(long size)
		{
			string name = Path.GetRandomFileName();
			// This works as a path only because the folder path ends with a slash.
			string filePath = GetDiskFillerFolderPath() + name;
			try {
				using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)) {
					byte[] bytes = new byte[1024];
					long remainingBytes = size;
					fs.Seek(0, SeekOrigin.Begin);
					while (remainingBytes > 0) {
						var count = (int)Math.Min(remainingBytes, bytes.Length);
						fs.Write(bytes, 0, count);
						remainingBytes -= count;
					}
					fs.Flush();
				}
				Console.WriteLine("Created file {0}, {1}", name, Toolbox.FormatBytes(size));
				return true;
			} catch (Exception e) {
				Console.WriteLine("Failed to create file {0}, {1}: {2}", name, Toolbox.FormatBytes(size), e.Message);
				return false;
			}
		}

		public static void FillDiskSpace()
		{
			Console.WriteLine("Filling disk space");
			var libraryFolder = GetDiskFillerFolderPath();
			Directory.CreateDirectory(libraryFolder);
			// Counts kibibytes, multiplied by 1024 below: files start at 512 MiB, and the loop
			// ends once a 4 KiB file fails.
			long fileSizeBytes = 512 * 1024;
			while (fileSizeBytes >= 4) {
				if (!TryCreateTempFile(fileSizeBytes * 1024)) {
					fileSizeBytes /= 2;
				}
			}
			Console.WriteLine("Done filling disk space");
		}

		public static void FreeDiskSpace()
		{
			if (Directory.Exists(GetDiskFillerFolderPath())) {
				Directory.Delete(GetDiskFillerFolderPath(), true);
			}
		}

		public static long GetFilledDiskSpace()
		{
			if (Directory.Exists(GetDiskFillerFolderPath())) {
				long size = 0;
				foreach (var file in Directory.EnumerateFiles(GetDiskFillerFolderPath())) {
					size += new FileInfo(file).Length;
				}
				return size;
			}
			return 0;
		}

		// https://stackoverflow.com/questions/1683049/creating-my-own-linq-extension-method
		public static IEnumerable<T> Enumerate<T>(this T item)
		{
			yield return item;
		}
	}
}
