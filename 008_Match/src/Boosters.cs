/*
 * Extension and static helpers that tie each BoosterType to its progress fields, config pack
 * arrays, description text and chest bonus. In the switch-based methods only Energy and Lightning
 * have cases; any other value gets false, 0, null or an empty string, and its counts are not
 * changed. Methods with an optional GameProgress use The.Progress when it is null, while the
 * selection and count accessors always read and write The.Progress. Add and Spend change a count
 * and then fire a Kontagent event, and ShowPacksPurchaseDialog gathers a booster's pack
 * quantities, prices and popular pack and passes them to a new BuyPacks.
 */
using System.Collections.Generic;
using Lime;
using System.Linq;

namespace Match
{
	public static class Boosters
	{
		/// <summary>
		/// Getting unlocked boosters in current city
		/// </summary>
		public static List<BoosterType> GetUnlocked(City city = City.Italy, GameProgress progress = null)
		{
			// A null progress means the shared The.Progress is read, so callers can pass a
			// different GameProgress without touching the shared one.
			if (progress == null) {
				progress = The.Progress;
			}
			var result = new List<BoosterType>();
			// The Tutorial city returns an empty list before either check, so even boosters in
			// progress.UnlockedBoosters are left out there; for any other city the argument plays
			// no further part, because the level test reads the city named by each booster's
			// UnlockInfo.
			if (city == City.Tutorial) {
				return result;
			}
			// A booster unlocks by progress when the city in its UnlockInfo has at least
			// unlock.Level completed levels: with Level 12, a city with 12 entries in Levels
			// passes and one with 11 does not. A booster with no UnlockInfo can enter only through
			// the next loop.
			foreach (BoosterType booster in System.Enum.GetValues(typeof(BoosterType)).Cast<BoosterType>()) {
				var unlock = UnlockInfo.Get(booster);
				if (unlock != null && progress.GetCityData(unlock.City).Levels.Count >= unlock.Level) {
					result.Add(booster);
				}
			}
			// Explicitly unlocked boosters are appended after the level-based ones, and the
			// Contains check keeps each booster in the result once.
			foreach (var unlockedBooster in progress.UnlockedBoosters) {
				if (!result.Contains(unlockedBooster)) {
					result.Add(unlockedBooster);
				}
			}
			return result;
		}

		/// <summary>
		/// Adds the booster to progress.UnlockedBoosters only if it is absent, so repeated calls
		/// leave a single entry; GetUnlocked then reports it in any city but Tutorial.
		/// </summary>
		public static void UnlockBooster(this BoosterType boosterType, GameProgress progress = null)
		{
			if (progress == null) {
				progress = The.Progress;
			}
			if (!progress.UnlockedBoosters.Contains(boosterType)) {
				progress.UnlockedBoosters.Add(boosterType);
			}
		}

		public static bool IsSelected(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return The.Progress.BoosterEnergySelected;
				case BoosterType.Lightning: return The.Progress.BoosterLightningSelected;
				default: return false;
			}
		}

		public static void SetSelected(this BoosterType type, bool value)
		{
			switch (type) {
				case BoosterType.Energy: The.Progress.BoosterEnergySelected = value; break;
				case BoosterType.Lightning: The.Progress.BoosterLightningSelected = value; break;
			}
		}

		public static int GetCount(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return The.Progress.BoosterEnergyCount;
				case BoosterType.Lightning: return The.Progress.BoosterLightningCount;
				default: return 0;
			}
		}

		public static void SetCount(this BoosterType type, int value)
		{
			switch (type) {
				case BoosterType.Energy: The.Progress.BoosterEnergyCount = value; break;
				case BoosterType.Lightning: The.Progress.BoosterLightningCount = value; break;
			}
		}

		/// <summary>
		/// The value is added without a bound, so a negative value lowers the count. The Kontagent
		/// event fires for every type, including types that have no counter here.
		/// </summary>
		public static void Add(this BoosterType type, int value, Kontagent.Location location, string whatSpent, bool isFree, bool isIap
			, GameProgress progress = null)
		{
			if (progress == null) {
				progress = The.Progress;
			}
			switch (type) {
			case BoosterType.Energy:
					progress.BoosterEnergyCount += value;
				break;
			case BoosterType.Lightning:
					progress.BoosterLightningCount += value;
				break;
			}
			Kontagent.FireBoosterOrPowerupChangedEvent(location, value, whatSpent, type.ToString().ToLower(), isFree, isIap);
		}

		/// <summary>
		/// Lowers the count by one with a floor of zero: a count of 0 stays 0, and a count of 3
		/// becomes 2.
		/// </summary>
		public static void Spend(this BoosterType type, Kontagent.Location location
			, GameProgress progress = null)
		{
			if (progress == null) {
				progress = The.Progress;
			}
			switch (type) {
			case BoosterType.Energy:
				progress.BoosterEnergyCount = System.Math.Max(progress.BoosterEnergyCount - 1, 0);
				break;
			case BoosterType.Lightning:
				progress.BoosterLightningCount = System.Math.Max(progress.BoosterLightningCount - 1, 0);
				break;
			}
			Kontagent.FireBoosterOrPowerupChangedEvent(location, -1, type.ToString().ToLower(), "", false, false);
		}

		public static string GetKontagentName(this BoosterType type)
		{
			string kontagentName = null;
			switch (type) {
				case BoosterType.Energy: kontagentName = "energy_tokens"; break;
				case BoosterType.Lightning: kontagentName = "lightning"; break;
			}
			return kontagentName;
		}

		/// <summary>
		/// Scans ChestBonusType values in enum order and returns the first one that
		/// ChestBonus.TryGetBoosterType maps back to this booster. If none matches it throws,
		/// whereas GetChestType returns null in that case.
		/// </summary>
		public static ChestBonusType ConvertToChestBonus(this BoosterType booster)
		{
			foreach (ChestBonusType bonusType in System.Enum.GetValues(typeof(ChestBonusType))) {
				BoosterType bonusBooster;
				if (ChestBonus.TryGetBoosterType(bonusType, out bonusBooster) && booster == bonusBooster) {
					return bonusType;
				}
			}
			throw new Lime.Exception("No ChestBonusType for Booster " + booster.ToString());
		}

		public static void ShowPacksPurchaseDialog(City city, BoosterType type, BuyPacks.OnPurchaseHandler onPurchase)
		{
			// The BuyPacks object is built with the booster's name and its config data and is not
			// kept here.
			new BuyPacks(city, type.ToString(), type.GetPackQuantities(), type.GetPackPrices(), type.GetPopularPack(), onPurchase);
		}

		public static int[] GetPackQuantities(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return The.Config.BoosterEnergyPackQuantities;
				case BoosterType.Lightning: return The.Config.BoosterLightningPackQuantities;
				default: return null;
			}
		}

		public static int[] GetPackPrices(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return The.Config.BoosterEnergyPackPrices;
				case BoosterType.Lightning: return The.Config.BoosterLightningPackPrices;
				default: return null;
			}
		}

		public static float GetPriceOfSingle(this BoosterType type) 
		{
			// Divides the price of the first pack by its quantity. The float casts keep the
			// fraction: a price of 90 for 4 units gives 22.5 instead of the integer result 22.
			return (float)GetPackPrices (type)[0] / (float)GetPackQuantities (type)[0];
		}

		public static int GetPopularPack(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return The.Config.BoosterEnergyPopularPack;
				case BoosterType.Lightning: return The.Config.BoosterLightningPopularPack;
				default: return 0;
			}
		}

		public static string GetDescription(this BoosterType type)
		{
			switch (type) {
				case BoosterType.Energy: return "[]Flambe and Knife on board at level start";
				case BoosterType.Lightning: return "[]Chief's Axe on board at level start";
				default: return string.Empty;
			}
		}

		/// <summary>
		/// Uses the same search as ConvertToChestBonus but returns null instead of throwing when no
		/// bonus type maps to this booster.
		/// </summary>
		public static ChestBonusType? GetChestType(this BoosterType type)
		{
			ChestBonusType? chestBonusType = null;
			foreach (ChestBonusType t in Toolbox.GetEnumValues<ChestBonusType>()) {
				BoosterType booster;
				if (ChestBonus.TryGetBoosterType(t, out booster) && booster == type) {
					chestBonusType = t; 
					break;
				}
			}
			return chestBonusType;
		}
	}
}
