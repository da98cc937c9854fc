// Stand-in for System.IO.Compression.ZipStorer (ZipStorer library): lists and extracts the files of
// a zip, read with System.IO.Compression.ZipArchive.
using System.Collections.Generic;
using System.Linq;

namespace System.IO.Compression
{
	public class ZipStorer : IDisposable
	{
		public struct ZipFileEntry
		{
			public string FilenameInZip;
			public long FileSize;
		}

		readonly ZipArchive archive;

		ZipStorer(ZipArchive archive)
		{
			this.archive = archive;
		}

		public static ZipStorer Open(Stream stream, FileAccess access)
		{
			return new ZipStorer(new ZipArchive(stream, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update, true));
		}

		public List<ZipFileEntry> ReadCentralDir()
		{
			return archive.Entries.Select(e => new ZipFileEntry { FilenameInZip = e.FullName, FileSize = e.Length }).ToList();
		}

		/// <summary>Copies the entry's contents into the stream; false when the zip has no such entry.</summary>
		public bool ExtractFile(ZipFileEntry entry, Stream destination)
		{
			var found = archive.GetEntry(entry.FilenameInZip);
			if (found == null)
				return false;
			using (var source = found.Open())
				source.CopyTo(destination);
			return true;
		}

		public void Dispose()
		{
			archive.Dispose();
		}
	}
}
