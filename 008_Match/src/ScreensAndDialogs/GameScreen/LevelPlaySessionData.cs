/*
 * Tallies purchases and uses of power-ups, boosters and extra turns for one level session, keyed
 * by enum name, together with simple lives and gold counters.
 */
using System.Collections.Generic;
using Yuzu;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class LevelPlaySessionData
	{
		public Dictionary<string, int> PowerUpsBought { get; set; } = new Dictionary<string, int>();

		public Dictionary<string, int> PowerUpsUsed { get; set; } = new Dictionary<string, int>();

		public void RegisterPowerUpUsage(PowerUpType powerUp)
		{
			Register(powerUp.ToString(), PowerUpsUsed, 1);
		}

		public void RegisterPowerUpPurchase(PowerUpType powerUp, int count)
		{
			Register(powerUp.ToString(), PowerUpsBought, count);
		}

		public void RegisterBoosterUsage(BoosterType booster)
		{
			Register(booster.ToString(), PowerUpsUsed, 1);
		}

		public void RegisterBoosterPurchase(BoosterType booster, int count)
		{
			Register(booster.ToString(), PowerUpsBought, count);
		}

		public void RegisterExtraMoves(int gain)
		{
			RegisterExtraTurns(gain, "moves");
		}

		public void RegisterExtraTime(int gain)
		{
			RegisterExtraTurns(gain, "time");
		}

		/// <summary>
		/// Creates a zero entry on first use, then adds count, so repeated registrations
		/// accumulate.
		/// </summary>
		static void Register(string name, Dictionary<string, int> collection, int count)
		{
			if (!collection.ContainsKey(name))
			{
				collection[name] = 0;
			}
			collection[name] += count;
		}

		void RegisterExtraTurns(int gain, string type)
		{
			// Extra turns are keyed by amount and kind, e.g. gain 5 gives "plus5moves", and
			// counted once as bought and once as used.
			string name = "plus" + gain + type;
			Register(name, PowerUpsBought, 1);
			Register(name, PowerUpsUsed, 1);
		}

		public int LivesCollected { get; set; }

		public int GoldBought { get; set; }

		public int GoldSpent { get; set; }
	}
}
