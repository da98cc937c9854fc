/*
 * Describes a timed travel promotion and parses it from a comma-separated config string. TryParse
 * fills a new object piece by piece. It accepts the result only if the tier, start, end and a
 * positive amount are set. IsEffective and TimeRemaining then answer questions about a given
 * moment.
 */
using System;
using System.Globalization;

namespace Match
{
	public class TravelPromoObj
	{
		public int Tier;
		public City? City;

		public DateTime Begin;
		public DateTime End;

		public int Vouchers;
		public int DurationInHours;
		public int DurationInDays;

		public bool IsEffective(DateTime now, GameProgress progress)
		{
			// Both bounds are exclusive, so a moment equal to Begin or End is not effective. A
			// null progress skips the passport-suppression check, so only the time window decides.
			if ((progress == null || !progress.ShouldSuppressPassports()) && now > Begin && now < End)
				return true;
			return false;
		}

		public TimeSpan TimeRemaining(DateTime now)
		{
			// Negative once now is past End.
			return End - now;
		}

		/// <summary>
		/// Expects parameters in format:
		/// Tier 2, City Paris, 24 hours or 1 days, Starts 08/01/2013 16:11, Ends 08/01/2013 16:13
		/// Order of parameters is insignificant. Tier, Starts, Ends and one of hours, days or vouchers are required.
		/// </summary>
		/// <param name="s">Config string</param>
		public static bool TryParse(string s, out TravelPromoObj result)
		{
			result = new TravelPromoObj();
			// Empty pieces between commas are dropped, and each piece is trimmed and lowercased,
			// so keys and city names are case-insensitive.
			string[] parameters = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var p in parameters)
			{
				string pLower = p.Trim().ToLowerInvariant();
				// Prefix keys are tested before suffix keys, so a piece like "tier 3 hours" is
				// read as a tier and fails to parse.
				if (pLower.StartsWith("tier "))
				{
					// A bad number only logs a warning; Tier is left at 0, which makes the final
					// check fail.
					if (!Int32.TryParse(pLower.Substring(5), out result.Tier))
					{
						Console.WriteLine("Warning: can't parse Tier value in \"{0}\" when parsing TravelPromo", pLower);
					}
				}
				else if (pLower.StartsWith("city "))
				{
					int cityId;
					if (Int32.TryParse(pLower.Substring(5), out cityId))
					{
						// Numeric ids are 1-based: 0 means no city, and 3 maps to (City)2 if that
						// value is defined.
						if (cityId == 0)
						{
							result.City = null;
						}
						else if (CityTools.IsDefined(cityId - 1))
						{
							result.City = (City)(cityId - 1);
						}
						else
						{
							Console.WriteLine("Warning: Unrecognized numeric City Id {0} when parsing TravelPromo", cityId);
							// A city that cannot be resolved ends parsing at once with false,
							// whereas other bad values only log a warning.
							return false;
						}

					}
					else {
						City city;
						if (Toolbox.TryParseEnum<City>(pLower.Substring(5), true, out city))
						{
							result.City = city;
						}
						else
						{
							Console.WriteLine("Warning: unrecognized City value in \"{0}\" when parsing TravelPromo", pLower);
							return false;
						}
					}
				}
				else if (pLower.StartsWith("starts "))
				{
					// On failure Begin stays DateTime.MinValue, so the final check rejects the
					// result.
					if (!TryParseDateTime(pLower.Substring(7), out result.Begin))
					{
						Console.WriteLine("Warning: can't parse start date in \"{0}\" when parsing TravelPromo", pLower);
					}						
				}
				else if (pLower.StartsWith("ends "))
				{
					if (!TryParseDateTime(pLower.Substring(5), out result.End))
					{
						Console.WriteLine("Warning: can't parse end date in \"{0}\" when parsing TravelPromo", pLower);
					}
				}
				else if (pLower.EndsWith(" hours"))
				{
					// The number is the text before the suffix: "24 hours" minus its last six
					// characters gives "24".
					if (!Int32.TryParse(pLower.Substring(0, pLower.Length - 6), out result.DurationInHours))
					{
						Console.WriteLine("Warning: can't parse hours value in \"{0}\" when parsing TravelPromo", pLower);
					}
				}
				else if (pLower.EndsWith(" days"))
				{
					if (!Int32.TryParse(pLower.Substring(0, pLower.Length - 5), out result.DurationInDays))
					{
						Console.WriteLine("Warning: can't parse days value in \"{0}\" when parsing TravelPromo", pLower);
					}
				}
				else if (pLower.EndsWith(" vouchers"))
				{
					if (!Int32.TryParse(pLower.Substring(0, pLower.Length - 9), out result.Vouchers))
					{
						Console.WriteLine("Warning: can't parse vouchers value in \"{0}\" when parsing TravelPromo", pLower);
					}
				}
				else
				{
					Console.WriteLine("Warning: unrecognized parameter \"{0}\" when parsing TravelPromo", pLower);
				}
			}

			// Requires a positive tier, both dates and at least one positive amount among
			// vouchers, hours and days; the city is optional and stays null if absent.
			return result.Tier > 0
			&& result.Begin != DateTime.MinValue
			&& result.End != DateTime.MinValue
			&& (result.Vouchers > 0 || result.DurationInHours > 0 || result.DurationInDays > 0);
		}

		private static bool TryParseDateTime(string s, out DateTime result)
		{
			const DateTimeStyles options =
				DateTimeStyles.AllowInnerWhite |
				DateTimeStyles.AllowLeadingWhite |
				DateTimeStyles.AllowTrailingWhite |
				DateTimeStyles.AssumeUniversal |
				DateTimeStyles.AdjustToUniversal;

			// Requires an exact month/day/year date with a 24-hour time, read in the invariant
			// culture; the value is taken as UTC and kept in UTC.
			return DateTime.TryParseExact(s, "MM'/'dd'/'yyyy H':'mm", CultureInfo.InvariantCulture, options, out result);
		}
	}
}
