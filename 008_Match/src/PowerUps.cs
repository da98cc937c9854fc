/*
 * Helpers that answer which power-ups a player has unlocked, keep each power-up's owned count in
 * the shared progress object and read each power-up's pack sizes, prices and highlighted pack from
 * the shared config to open a purchase dialog. A per-type switch maps each power-up to its own
 * config or progress field, so a type missing from a switch gets null, 0, -1 or no write. Add and
 * Spend change a count through GetCount and SetCount and then fire a change event with the delta.
 * Chest-bonus lookups search the ChestBonusType values for the first one whose power-up matches.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match
{
	public static class PowerUps
	{
		/// <summary>
		/// The default city is Italy, so a call with no arguments always returns an empty list.
		/// </summary>
		public static List<PowerUpType> GetUnlocked(City city = City.Italy, GameProgress progress = null)
		{
			if (progress == null)
			{
				progress = The.Progress;
			}
			List<PowerUpType> list = new List<PowerUpType>();
			// In Italy nothing counts as unlocked, not even the types stored in UnlockedPowerUps;
			// other city values are only compared against Italy.
			if (city == City.Italy)
			{
				return list;
			}
			foreach (PowerUpType powerUpType in Toolbox.GetEnumValues<PowerUpType>())
			{
				UnlockInfo unlockInfo = UnlockInfo.Get(powerUpType);
				// A type unlocks when its unlock city holds at least the required number of level
				// entries: with Level 5, five recorded levels unlock it and four do not.
				if (unlockInfo != null && progress.GetCityData(unlockInfo.City).Levels.Count >= unlockInfo.Level)
				{
					list.Add(powerUpType);
				}
			}
			// Types unlocked explicitly are merged in after the level-based ones, and duplicates
			// are skipped.
			foreach (PowerUpType item in progress.UnlockedPowerUps)
			{
				if (!list.Contains(item))
				{
					list.Add(item);
				}
			}
			return list;
		}

		public static void UnlockPowerUp(this PowerUpType powerUpType, GameProgress progress = null)
		{
			if (progress == null)
			{
				progress = The.Progress;
			}
			// Calling this again for the same type leaves the list unchanged.
			if (!progress.UnlockedPowerUps.Contains(powerUpType))
			{
				progress.UnlockedPowerUps.Add(powerUpType);
			}
		}

		public static void ShowPacksPurchaseDialog(City city, PowerUpType type, BuyPacks.OnPurchaseHandler onPurchase)
		{
			// The type's enum name is passed as the dialog's label, along with the config arrays
			// for that type.
			new BuyPacks(city, type.ToString(), type.GetPackQuantities(), type.GetPackPrices(), type.GetPopularPack(), onPurchase);
		}

		/// <summary>
		/// Returns null for any type without a case, and GetPriceOfSingle and the purchase dialog
		/// read this result directly.
		/// </summary>
		public static int[] GetPackQuantities(this PowerUpType type)
		{
			switch (type)
			{
			case PowerUpType.Shovel:
				return The.Config.UpgradeShovelPackQuantities;
			case PowerUpType.Earthquake:
				return The.Config.UpgradeEarthquakePackQuantities;
			case PowerUpType.Wind:
				return The.Config.UpgradeWindPackQuantities;
			case PowerUpType.Waterfall:
				return The.Config.UpgradeWaterfallPackQuantities;
			case PowerUpType.Stripes:
				return The.Config.UpgradeStripesPackQuantities;
			case PowerUpType.Shuffle:
				return The.Config.UpgradeShufflePackQuantities;
			default:
				return null;
			}
		}

		public static int[] GetPackPrices(this PowerUpType type)
		{
			switch (type)
			{
			case PowerUpType.Shovel:
				return The.Config.UpgradeShovelPackPrices;
			case PowerUpType.Earthquake:
				return The.Config.UpgradeEarthquakePackPrices;
			case PowerUpType.Wind:
				return The.Config.UpgradeWindPackPrices;
			case PowerUpType.Waterfall:
				return The.Config.UpgradeWaterfallPackPrices;
			case PowerUpType.Stripes:
				return The.Config.UpgradeStripesPackPrices;
			case PowerUpType.Shuffle:
				return The.Config.UpgradeShufflePackPrices;
			default:
				return null;
			}
		}

		public static float GetPriceOfSingle(this PowerUpType type)
		{
			// Unit price of the first pack: a price of 30 for a pack of 3 gives 10.0; it needs
			// both arrays to exist and be non-empty.
			return (float)type.GetPackPrices()[0] / (float)type.GetPackQuantities()[0];
		}

		public static int GetPopularPack(this PowerUpType type)
		{
			switch (type)
			{
			case PowerUpType.Shovel:
				return The.Config.UpgradeShovelPopularPack;
			case PowerUpType.Earthquake:
				return The.Config.UpgradeEarthquakePopularPack;
			case PowerUpType.Wind:
				return The.Config.UpgradeWindPopularPack;
			case PowerUpType.Waterfall:
				return The.Config.UpgradeWaterfallPopularPack;
			case PowerUpType.Stripes:
				return The.Config.UpgradeStripesPopularPack;
			case PowerUpType.Shuffle:
				return The.Config.UpgradeShufflePopularPack;
			default:
				return 0;
			}
		}

		public static int GetCount(this PowerUpType type)
		{
			switch (type)
			{
			case PowerUpType.Shovel:
				return The.Progress.PowerUpShovelCount;
			case PowerUpType.Earthquake:
				return The.Progress.PowerUpEarthquakeCount;
			case PowerUpType.Wind:
				return The.Progress.PowerUpWindCount;
			case PowerUpType.Waterfall:
				return The.Progress.PowerUpWaterfallCount;
			case PowerUpType.Stripes:
				return The.Progress.PowerUpStripesCount;
			case PowerUpType.Shuffle:
				return The.Progress.PowerUpShuffleCount;
			default:
				// -1 marks a type with no stored count, and any caller that adds to it starts from
				// -1.
				return -1;
			}
		}

		/// <summary>
		/// Types without a case are ignored and nothing is written.
		/// </summary>
		public static void SetCount(this PowerUpType type, int value)
		{
			switch (type)
			{
			case PowerUpType.Shovel:
				The.Progress.PowerUpShovelCount = value;
				break;
			case PowerUpType.Earthquake:
				The.Progress.PowerUpEarthquakeCount = value;
				break;
			case PowerUpType.Wind:
				The.Progress.PowerUpWindCount = value;
				break;
			case PowerUpType.Waterfall:
				The.Progress.PowerUpWaterfallCount = value;
				break;
			case PowerUpType.Stripes:
				The.Progress.PowerUpStripesCount = value;
				break;
			case PowerUpType.Shuffle:
				The.Progress.PowerUpShuffleCount = value;
				break;
			}
		}

		public static void Add(this PowerUpType type, int value, Kontagent.Location location, string whatSpent, bool isFree, bool isIap, GameProgress progress = null)
		{
			// There is no lower bound here, so a negative value can push the count below zero.
			type.SetCount(type.GetCount() + value);
			Kontagent.FireBoosterOrPowerupChangedEvent(location, value, whatSpent, type.ToString().ToLower(), isFree, isIap);
		}

		public static void Spend(this PowerUpType type, Kontagent.Location location)
		{
			// The count is kept at zero or above: 1 becomes 0 and 0 stays 0, but the event still
			// reports a change of -1.
			type.SetCount(Math.Max(type.GetCount() - 1, 0));
			Kontagent.FireBoosterOrPowerupChangedEvent(location, -1, type.ToString().ToLower(), "", false, false);
		}

		public static string GetKontagentName(this PowerUpType type)
		{
			// Stays null for any type without a case.
			string result = null;
			switch (type)
			{
			case PowerUpType.Shovel:
				result = "shovel";
				break;
			case PowerUpType.Earthquake:
				result = "earthquake";
				break;
			case PowerUpType.Wind:
				result = "wind";
				break;
			case PowerUpType.Waterfall:
				result = "waterfall";
				break;
			case PowerUpType.Stripes:
				result = "stripes";
				break;
			case PowerUpType.Shuffle:
				result = "shuffle";
				break;
			}
			return result;
		}

		public static ChestBonusType ConvertToChestBonus(this PowerUpType powerUp)
		{
			Array values = Enum.GetValues(typeof(ChestBonusType));
			// Walks the enum in declaration order, so the first bonus mapped to this power-up
			// wins; if none matches it throws instead of returning.
			foreach (ChestBonusType item in values)
			{
				if (ChestBonus.TryGetPowerUpType(item, out var type) && powerUp == type)
				{
					return item;
				}
			}
			throw new Lime.Exception("No ChestBonusType for PowerUp " + powerUp);
		}

		public static string GetDescription(this PowerUpType powerUp)
		{
			switch (powerUp)
			{
			case PowerUpType.Stripes:
				return "[]Choose Cut Direction!";
			case PowerUpType.Earthquake:
				return "[]Destroys 5 random cells";
			case PowerUpType.Shovel:
				return "[]Clears one cell";
			case PowerUpType.Wind:
				return "[]Swaps any two drops";
			case PowerUpType.Waterfall:
				return "[]Clears selected column";
			case PowerUpType.Shuffle:
				return "[]Freshing the board!";
			default:
				return string.Empty;
			}
		}

		/// <summary>
		/// Same search as ConvertToChestBonus, but returns null when no bonus maps to the type.
		/// </summary>
		public static ChestBonusType? GetChestType(this PowerUpType type)
		{
			ChestBonusType? result = null;
			foreach (ChestBonusType item in Toolbox.GetEnumValues<ChestBonusType>())
			{
				if (ChestBonus.TryGetPowerUpType(item, out var type2) && type2 == type)
				{
					result = item;
					break;
				}
			}
			return result;
		}
	}
}
