/*
 * Session snapshots for stat reporting: SessionStash captures, at construction, a server
 * timestamp, the type name of Dialog.Top in snake case and a fixed list of stat groups; LevelStash
 * holds user and location stats and is marked YuzuAll for serialization.
 */
using System;
using Yuzu;

namespace Match
{
	public class SessionStash
	{
		public SessionStash()
		{                      
			// Uses GetTime(true), while the notification code reads GetTime(false).
			LastDeactivationTimestamp = TimeServer.GetTime(true);
		    Location = Kontagent.ToSnakeCase(Dialog.Top.GetType().Name);
			// Groups are built in this fixed order at construction time.
			Payload = new Kontagent.StatGroup[]
                {
                    new Kontagent.StatStandard(),
                    Kontagent.StatLocation.FetchFromGameScreen(null), 
                    Kontagent.StatUserStats.Fetch(),
                    new Kontagent.StatBalances(),
                    new Kontagent.StatFlags(),
                    new Kontagent.StatAbTest()                                                                                              
                };
		}

		public DateTime LastDeactivationTimestamp { get; set; }
		public string Location { get; set; }
		public Kontagent.StatGroup[] Payload { get; set; }
	}

	[YuzuAll]
	public class LevelStash
	{
		public LevelStash()
		{
		}

		public Kontagent.StatUserStats UserStats { get; set; }
		public Kontagent.StatLocation LocationStats { get; set; }
	}
}
