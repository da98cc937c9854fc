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

		/// <summary>32-bit FNV-1a over the JSON the object writes.</summary>
		public static int CalcObjectCheckSum<T>(string path, T obj)
		{
			var text = YuzuWrapper.WriteObjectToString(obj, YuzuWrapper.Format.JSON);
			uint hash = 2166136261;
			foreach (var c in text) {
				hash ^= c;
				hash *= 16777619;
			}
			return unchecked((int)hash);
		}
	}
}
