/*
 * Persisted state of the sandwich event: its phase, the current and best streak, and the start and
 * end times. Setting CurrentStreak can only raise MaxStreak, and End zeroes both streaks and turns
 * the event off.
 */
using System;
using static Match.LocalNotifications;
using RainbowDash;
using Yuzu;

namespace Match
{
	#region Classes
	public class SandwichTower
	{
		#region Enums

		public enum State
		{
			Off,
			Promo,
			Playing,
			Completed
		}

		#endregion

		#region Properties

		[YuzuMember]
		public int CurrentStreak
		{
			get { return currentStreak; }
			set
			{
				currentStreak = value;
				// A streak of 7 followed by a fall to 4 leaves MaxStreak at 7.
				MaxStreak = Math.Max (MaxStreak, currentStreak);
			}
		}

		[YuzuMember]
		public int MaxStreak { get; set; }

		[YuzuMember]
		public State CurrentState { get; set; }

		[YuzuMember]
		public DateTime StartTime { get; set; }

		[YuzuMember]
		public DateTime EndTime { get; set; }

		#endregion

		#region Methods

		public void End ()
		{
			currentStreak = 0;
			MaxStreak = 0;
			CurrentState = State.Off;
		}

		#endregion

		#region Fields

		int currentStreak;

		#endregion
	}

	#endregion
}
