using System;

namespace Match
{
	public struct TimeAndDay
	{
		public DayOfWeek Day;
		public int Hour;
		public int Minute;

		public TimeAndDay(DayOfWeek day, int hour, int minute = 0)
		{
			Day = day;
			Hour = hour;
			Minute = minute;
		}

		/// <summary>
		/// Parses a string such as "sunday 19:00"
		/// </summary>
		public static TimeAndDay? Parse(string str)
		{
			// Text with no space, or a null string, never reaches a value here.
			int spaceIndex = str.IndexOf(' ');
			if (spaceIndex != -1)
			{
				var daystring = str.Substring(0, spaceIndex);
				var timestring = str.Substring(spaceIndex + 1);
				DayOfWeek day;
				if (Enum.TryParse(daystring, ignoreCase: true, result: out day))
				{
					int hour;
					int minute;
					// "19:" or ":00" leave one part and fail; hour and minute ranges are not
					// checked here, so "25:70" parses.
					var parts = timestring.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
					if (parts.Length == 2 &&
						int.TryParse(parts[0], out hour)  &&
						int.TryParse(parts[1], out minute))
					{
						return new TimeAndDay(day, hour, minute);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Converts this time with day of week to a date time object with the right day.
		/// </summary>
		public DateTime ToDateTimeOnCurrentWeek()
		{
			DateTime dt = TimeServer.GetTime().ToLocalTime();
			// Day-of-week runs Sunday=0 to Saturday=6, so this stays within the current
			// Sunday-to-Saturday week: on a Wednesday, Monday gives -2 days and Friday +2.
			dt = dt.AddDays((int)Day - (int)dt.DayOfWeek);
			dt = dt.AddHours(Hour - dt.Hour);
			dt = dt.AddMinutes(Minute - dt.Minute);
			// Milliseconds are left untouched, so the result can carry a sub-second part.
			dt = dt.AddSeconds(-dt.Second);
			return dt.ToUniversalTime();
		}
	}
}
