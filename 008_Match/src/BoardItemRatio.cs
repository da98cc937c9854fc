/*
 * Parses a board item ratio from text in one of two forms. A leading "+" or "-" makes the whole
 * string a signed integer offset, with no weights. Otherwise the string is a comma list of "main"
 * or "main/other" entries, read into two parallel weight arrays. Parse wraps TryParse and throws
 * FormatException when it fails.
 */
using System;

namespace Match
{
	public class BoardItemRatio
	{
		public int OffsetOfDefault;
		public int[] MainItemWeights;
		public int[] OtherItemWeights;

		public static BoardItemRatio Parse(string s)
		{
			BoardItemRatio result;
			if (!TryParse(s, out result))
				throw new FormatException("Unable to parse BoardItemRatio value");
			return result;
		}

		public static bool TryParse(string s, out BoardItemRatio result)
		{
			result = new BoardItemRatio();
			s = s.Trim();
			if (s.StartsWith("+") || s.StartsWith("-"))
				return Int32.TryParse(s, out result.OffsetOfDefault);
			var weights = s.Split(',');
			// In the list form the offset is -1. For example, "3/2, 5" gives main weights {3, 5}
			// and other weights {2, 1}, because a missing other weight defaults to 1.
			result.OffsetOfDefault = -1;
			result.MainItemWeights = new int[weights.Length];
			result.OtherItemWeights = new int[weights.Length];
			for (int i = 0; i < weights.Length; i++) {
				var w = weights[i].Split('/');
				if (w.Length != 1 && w.Length != 2)
					return false;
				if (!Int32.TryParse(w[0].Trim(), out result.MainItemWeights[i]))
					return false;
				result.OtherItemWeights[i] = 1;
				if (w.Length == 2 && !Int32.TryParse(w[1].Trim(), out result.OtherItemWeights[i]))
					return false;
			}
			return true;
		}
	}
}
