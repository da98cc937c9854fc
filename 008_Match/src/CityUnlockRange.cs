/*
 * Two small value types read from text. ShopDeal parses "N% off until <date>" and checks whether
 * it is still active against server time. CityUnlockRange parses "from <date> until <date>" with
 * an optional "event <name>" suffix and gives a time window.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Match
{
	public struct ShopDeal
	{
		public int PercentOff;
		public DateTime Until;

		/// <summary>
		/// Purchase tiers; None is the tier of a player who has bought nothing.
		/// </summary>
		public enum Tier
		{
			None,
		}

		public bool IsActive()
		{
			return Until > TimeServer.GetTime();
		}

		public string GetDealTimeString()
		{
			return (Until - TimeServer.GetTime()).GetFormattedTime(true);
		}

		public static bool TryParse(string s, out ShopDeal result)
		{
			result = new ShopDeal();
			// The date is parsed with the invariant culture (month first).
			var parts = s.Split(new[] { "% off until " }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length != 2)
				return false;
			if (!int.TryParse(parts[0], out result.PercentOff))
				return false;
			// When the date fails to parse, PercentOff is reset so the failed result stays at its
			// defaults.
			if (!DateTime.TryParse(parts[1], CultureInfo.InvariantCulture, DateTimeStyles.None, out result.Until)) {
				result.PercentOff = 0;
				return false;
			}
			return true;
		}
	}

	public struct CityUnlockRange
	{
		public string Event;
		public DateTime Begin;
		public DateTime End;

		public bool IsEffective(DateTime now, GameProgress progress)
		{
			// Both bounds are exclusive, so the window is not effective at exactly Begin or End.
			return now > Begin && now < End;
		}

		public TimeSpan TimeRemaining(DateTime now)
		{
			return End - now;
		}

		public static bool TryParse(string s, out CityUnlockRange result)
		{
			result = new CityUnlockRange();
			// From and Until are matched lazily, so the text before " until " becomes From. The
			// optional event name may contain only letters, digits and underscores.
			var m = Regex.Match(s, @"\A\s*from\s+(?<From>.+?)\s+until\s+(?<Until>.+?)(\s+event\s+(?<Event>[a-zA-Z0-9_]+))?\s*\z");
			if (!m.Success)
				return false;
			var parseStyle = DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal;
			// Dates must match month/day/four-digit year, then hour:minute. They are read as UTC
			// and kept in UTC.
			if (!DateTime.TryParseExact(m.Groups["From"].Value, "MM'/'dd'/'yyyy H':'mm", CultureInfo.InvariantCulture, parseStyle, out result.Begin))
				return false;
			if (!DateTime.TryParseExact(m.Groups["Until"].Value, "MM'/'dd'/'yyyy H':'mm", CultureInfo.InvariantCulture, parseStyle, out result.End))
				return false;
			result.Event = null;
			var eventGroup = m.Groups["Event"];
			if (eventGroup.Success)
				result.Event = eventGroup.Value;
			return true;
		}
	}
}
