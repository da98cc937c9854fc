/*
 * Describes an unlock point as a city plus a level count. It checks that point against saved
 * progress or a level position, and finds or parses unlock points for boosters, power-ups and
 * chest bonuses.
 */
using System;
using System.Linq;
using Match.ScreensAndDialogs.GameScreen;
using Lime;

namespace Match
{
	public class UnlockInfo
	{
		public static UnlockInfo Always = new UnlockInfo(City.Italy, 0);

		public City City { get; }
		public int Level { get; }

		public UnlockInfo(City city, int level)
		{
			City = city;
			Level = level;
		}

		public bool UnlockedInProgress(GameProgress progress)
		{
			var levelsCount = 0;
			CityData data;
			// A city with no saved data counts as zero levels, so only a Level of 0 passes. A
			// Level of 5, for example, needs at least five saved levels.
			if (progress.CityDataMap.TryGetValue((int)City, out data))
			{
				levelsCount = data.Levels.Count;
			}
			return levelsCount >= Level;
		}

		public bool UnlockedInLevel(City city, int levelIdx)
		{
			// Cities compare by enum order: any later city is unlocked and any earlier one is
			// locked. Within the same city, levelIdx 4 passes Level 4 but 3 does not.
			if (Level == 0 || city > City)
			{
				return true;
			}
			if (city < City)
			{
				return false;
			}
			return levelIdx >= Level;
		}

		public static UnlockInfo Get(BoosterType type)
		{
			switch (type)
			{
				case BoosterType.Energy:
					return The.Config.EnergyUnlock;
				case BoosterType.Lightning:
					return The.Config.LightningUnlock;
			}
			return null;
		}
		
		public static UnlockInfo Get(PowerUpType type)
		{
			switch (type)
			{
				case PowerUpType.Shovel:
				case PowerUpType.Shuffle:
				case PowerUpType.Earthquake:
				case PowerUpType.Wind:
				case PowerUpType.Waterfall:
				case PowerUpType.Stripes:
					// A power-up unlocks at the first Italy level, in config order, that grants it
					// for free; if no level does, the result is null.
					foreach (var info in CityConfig.Get(City.Italy).Levels)
					{
						if (info.FreePowerUp == type)
						{
							return new UnlockInfo(City.Italy, info.Order);
						}
					}
					break;
			}
			return null;
		}

		public static ChestBonusType? TryGetChestBonus(City city, int level)
		{
			// Each chest bonus maps to a booster or a power-up. The first one whose unlock point
			// is exactly this city and level is returned.
			foreach (ChestBonusType type in Enum.GetValues(typeof(ChestBonusType)).Cast<ChestBonusType>())
			{
				BoosterType boosterType;
				if (ChestBonus.TryGetBoosterType(type, out boosterType))
				{
					var info = UnlockInfo.Get(boosterType);
					if (info != null && info.City == city && info.Level == level)
					{
						return type;
					}
				}
				else
				{
					PowerUpType powerUpType;
					if (ChestBonus.TryGetPowerUpType(type, out powerUpType))
					{
						var info = UnlockInfo.Get(powerUpType);
						if (info != null && info.City == city && info.Level == level)
						{
							return type;
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// The text must be a city, one comma, then "level " and a number. Anything else returns
		/// false and leaves result null.
		/// </summary>
		public static bool TryParse(string s, out UnlockInfo result)
		{
			result = null;
			var items = s.Split(new[] { ',' });
			if (items.Length != 2)
			{
				return false;
			}
			City city;
			if (!Toolbox.TryParseEnum(items[0], true, out city))
			{
				return false;
			}
			var levelString = items[1].Trim();
			if (!levelString.StartsWith("level "))
			{
				return false;
			}
			int level;
			if (!int.TryParse(levelString.Substring("level ".Length), out level))
			{
				return false;
			}
			result = new UnlockInfo(city, level);
			return true;
		}
	}
}
