/*
 * Parses a trash period ratio. A leading "+" or "-" makes the string a signed integer offset.
 * Otherwise the offset is -1 and the string is read as a float array through
 * Toolbox.TryParseFloatArray. Parse throws FormatException when TryParse fails.
 */
using System;
using Lime;

namespace Match
{
	public class BoardTrashPeriodRatio
	{
		public int OffsetOfDefault;
		public float[] Factors;

		public static BoardTrashPeriodRatio Parse(string s)
		{
			BoardTrashPeriodRatio result;
			if (!TryParse(s, out result))
				throw new FormatException("Unable to parse BoardTrashPeriodRatio value");
			return result;
		}

		public static bool TryParse(string s, out BoardTrashPeriodRatio result)
		{
			result = new BoardTrashPeriodRatio();
			s = s.Trim();
			if (s.StartsWith("+") || s.StartsWith("-"))
				return Int32.TryParse(s, out result.OffsetOfDefault);
			result.OffsetOfDefault = -1;
			return Toolbox.TryParseFloatArray(s, out result.Factors);
		}
	}
}
