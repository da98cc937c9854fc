// Stand-in for Lime.Serialization (Lime engine): objects are read and written through the Yuzu
// stand-in; the checksum is taken over the written form.
using System.IO;
using Yuzu;

namespace Lime
{
	public static class Serialization
	{
		public enum Format
		{
			JSON,
			Binary,
		}

		static YuzuWrapper.Format Convert(Format format) => format == Format.JSON ? YuzuWrapper.Format.JSON : YuzuWrapper.Format.Binary;

		public static void WriteObject<T>(string path, Stream stream, T instance, Format format) => YuzuWrapper.WriteObject(stream, instance, Convert(format));

		public static void WriteObjectToFile<T>(string path, T instance, Format format) => YuzuWrapper.WriteObjectToFile(path, instance, Convert(format));

		public static T ReadObject<T>(string path, Stream stream, object obj = null) => YuzuWrapper.ReadObject<T>(stream, obj);

		public static T ReadObjectFromFile<T>(string path, object obj = null)
		{
			using (var s = File.OpenRead(path))
				return ReadObject<T>(path, s, obj);
		}

		/// <summary>FNV-1a over the JSON the object writes.</summary>
		public static ulong CalcObjectCheckSum<T>(string path, T obj)
		{
			var text = YuzuWrapper.WriteObjectToString(obj, YuzuWrapper.Format.JSON);
			ulong hash = 14695981039346656037;
			foreach (var c in text) {
				hash ^= c;
				hash *= 1099511628211;
			}
			return hash;
		}
	}
}
