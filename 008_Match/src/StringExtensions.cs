using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Match
{
	public static class StringExtensions
	{
		/// <summary>
		/// Reads the string as a value of the enum T; false when it names none.
		/// </summary>
		public static bool TryParseEnum<T>(this string name, out T value) where T : struct
		{
			return Toolbox.TryParseEnum(name, out value);
		}

		/// <summary>
		/// Returns true for null, empty, or all-whitespace strings.
		/// </summary>
		public static bool IsNullOrWhiteSpace(this string value)
		{
			if (value != null) {
				for (int i = 0; i < value.Length; i++) {
					if (!char.IsWhiteSpace(value[i]))
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// string.Format with the string as the format: "Pack{0}".Format(2) gives "Pack2".
		/// </summary>
		public static string Format(this string format, params object[] args)
		{
			return string.Format(format, args);
		}

		private readonly static Dictionary<string, string> map = new Dictionary<string, string>() {
			{ @"\\", @"\\" },
			{ @"\", @"\\" },
			{ "\r", @"\r" },
			{ "\n", @"\n" },
			{ "\t", @"\t" },
			{ "\"", @"\""" }
		};
		private readonly static Dictionary<string, string> backMap = new Dictionary<string, string>() {
			{ @"\\", @"\" },
			{ @"\r", "\r" },
			{ @"\n", "\n" },
			{ @"\t", "\t" },
			{ @"\""", "\"" }
		};

		private readonly static Regex regex = new Regex(string.Join("|", map.Keys.Where(k => k.Length == 1).Select(Regex.Escape)));
		/// <summary>
		/// Must stay after regex and map. Its initializer calls Escape, and static fields
		/// initialize in textual order.
		/// </summary>
		private readonly static Regex backRegex = new Regex(string.Join("|", backMap.Keys.Select(k => k.Escape())));

		/// <summary>
		/// The text in the player's language: "[key]text" is looked up in the dictionary.
		/// </summary>
		public static string Localize(string text)
		{
			return Lime.Localization.Localize(text);
		}

		public static string Escape(this string text)
		{
			return regex.Replace(text, m => map[m.Value]);
		}

		public static string UnEscape(this string text)
		{
			return backRegex.Replace(text, m => backMap[m.Value]);
		}
	}
}
