/*
 * Saved state of a timed mini marathon, with its start and current level and end time, checked
 * against TimeServer time.
 */
using System;
using Yuzu;

namespace Match
{
	public class MiniMarathon
	{
		[YuzuMember]
		public int StartLevel;

		[YuzuMember]
		public int Level;

		[YuzuMember]
		public DateTime StartTimeStamp;

		[YuzuMember]
		public DateTime EndTimestamp;

		[YuzuMember]
		public bool WasShown;

		[YuzuMember]
		public bool WasFinished;

        [YuzuMember]
        public bool WasRewardCollected;

		public TimeSpan TimeRemained()
		{
			var currentTime = TimeServer.GetTime(false);
			// Clamped at zero, so it never goes negative after the end.
			return EndTimestamp <= currentTime ? TimeSpan.Zero : EndTimestamp - currentTime;
		}

		public bool IsRunning()
		{
			return !WasFinished && TimeRemained() > TimeSpan.Zero;
		}

		public TimeSpan TimeSinceExpiration()
		{
			// Negative while time is still left.
			return TimeServer.GetTime(false) - EndTimestamp;
		}
	}
}
