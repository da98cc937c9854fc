/*
 * Holds a Yuzu-saved daily event: a start time, a duration in seconds and a word whose symbols are
 * tied to levels and marked collected. Its time checks are measured against TimeServer.
 */
using System;
using System.Collections.Generic;
using Yuzu;

namespace Match
{
	public class DailyEventSymbol
	{
		[YuzuMember]
		public char Symbol;
		
		[YuzuMember]
		public int LevelIndex;
		
		[YuzuMember]
		public bool Collected;
	}
	    
	public class DailyEvent
	{
		[YuzuMember]
		public DateTime StartTime;

		[YuzuMember]
		public string Word;
		
		[YuzuMember]
		public bool IsGoldFever;
		
		[YuzuMember]
		public int Duration;

		[YuzuMember]
		public List<DailyEventSymbol> Symbols = new List<DailyEventSymbol>();
		
		public int LastCollectedSymbolIndex;
	
		public List<ChestBonus> Rewards;

		/// <summary>
		/// Scales with the number of symbols; for example, 5 symbols and a config reward of 20 give
		/// 100.
		/// </summary>
		public int GoldFeverReward => Symbols.Count * The.Config.GoldFeverSymbolReward;

        /// <summary>
        /// An event with no symbols counts as completed.
        /// </summary>
        public bool IsCompleted()
		{
			foreach(var symbol in Symbols)
			{
				if(!symbol.Collected)
					return false;
			}
			return true;
		}
		
		public bool IsExpired()
		{
			return (TimeServer.GetTime(false) - StartTime).TotalSeconds >= Duration;
		}

		public bool MustBeSwitched()
		{
			// Needs both expiry and a change of local calendar day since the start, so an event
			// that expires mid-day is kept until the date turns.
			return IsExpired() && StartTime.ToLocalTime().Date != TimeServer.GetTime(false).ToLocalTime().Date;
		}

		public int GetSecondsRemaining()
		{
			// Goes negative after expiry and is truncated; for example, Duration 3600 started
			// 1000.4 s ago gives 2599.
			return (int)(StartTime.AddSeconds(Duration) - TimeServer.GetTime(false)).TotalSeconds;
		}

		public string GetExpirationCountdownString()
		{
			return Toolbox.GetFormattedTime(StartTime.AddSeconds(Duration) - TimeServer.GetTime(false), true);
		}
	}
}
