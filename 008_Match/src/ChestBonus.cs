/*
 * A chest reward made of Amount units of one ChestBonusType, stored as two Yuzu members, together
 * with static helpers that sort bonus types into booster, power-up and chest-kind groups. The
 * three Try methods map bonus types to BoosterType, PowerUpType and ChestKind, and IsAvailable,
 * IsBoosterType, IsPowerUpType and the booster lookups in Boosters build on them. Apply hands the
 * reward to the matching store: Boosters.Add or PowerUps.Add marked as free, or direct changes to
 * gold, lives, infinite-lives time and vouchers on the given progress. Types that have no case in
 * Apply, such as the chest kinds, change nothing.
 */
using System;
using Yuzu;

namespace Match
{
	public class ChestBonus
	{
		[YuzuMember]
		public ChestBonusType Type;

		[YuzuMember]
		public int Amount;

		/// <summary>
		/// The enum name serves as the bonus identifier, so two bonuses of the same type share an
		/// Id whatever their amounts.
		/// </summary>
		public string Id() {
			return Type.ToString();
		}

		public bool IsBooster => IsBoosterType(Type);
		
		public bool IsPowerUp => IsPowerUpType(Type);

		public ChestBonus()
		{
		}

		/// <summary>
		/// Amount defaults to 1, so new ChestBonus(type) grants a single unit.
		/// </summary>
		public ChestBonus(ChestBonusType type, int amount = 1)
		{
			Type = type;
			Amount = amount;
		}

		/// <summary>
		/// Booster and power-up bonuses are available only once that item is unlocked; the check
		/// uses City.Italy and The.Progress, so it never returns false because of the tutorial
		/// city. Lives are unavailable while the player already has the maximum, and every other
		/// type is always available.
		/// </summary>
		public static bool IsAvailable(ChestBonusType type)
		{
			if (TryGetBoosterType(type, out BoosterType booster))
				return Boosters.GetUnlocked(City.Italy, null).Contains(booster);
			if (TryGetPowerUpType(type, out PowerUpType powerUp))
				return PowerUps.GetUnlocked(City.Italy, null).Contains(powerUp);
			if (type == ChestBonusType.Lives && The.Progress.Lives == The.Progress.GetMaxLives())
				return false;
			return true;
		}

		/// <summary>
		/// Energy is written to the out value on failure only because an out parameter must be
		/// assigned; callers must check the return value before using it.
		/// </summary>
		public static bool TryGetBoosterType(ChestBonusType type, out BoosterType booster)
		{
			switch (type) {
				case ChestBonusType.Energy:
					booster = BoosterType.Energy;
					return true;
				case ChestBonusType.Lightning:
					booster = BoosterType.Lightning;
					return true;
				default:
					booster = BoosterType.Energy;
					return false;
			}
		}

		/// <summary>
		/// Shovel is written to the out value on failure only to satisfy the out parameter, so the
		/// returned bool decides whether it means anything.
		/// </summary>
		public static bool TryGetPowerUpType(ChestBonusType type, out PowerUpType powerUp)
		{
			switch (type) {
				case ChestBonusType.Shovel:
					powerUp = PowerUpType.Shovel;
					return true;
				case ChestBonusType.Earthquake:
					powerUp = PowerUpType.Earthquake;
					return true;
				case ChestBonusType.Wind:
					powerUp = PowerUpType.Wind;
					return true;
				case ChestBonusType.Waterfall:
					powerUp = PowerUpType.Waterfall;
					return true;
				case ChestBonusType.Stripes:
					powerUp = PowerUpType.Stripes;
					return true;
				case ChestBonusType.Shuffle:
					powerUp = PowerUpType.Shuffle;
					return true;
				default:
					powerUp = PowerUpType.Shovel;
					return false;
			}
		}

		/// <summary>
		/// Bronze is written to the out value on failure only to satisfy the out parameter; the
		/// return value tells whether the bonus type is a chest.
		/// </summary>
		public static bool TryGetChestKind(ChestBonusType type, out ChestKind kind)
		{
			switch (type) {
				case ChestBonusType.BronzeChest:
					kind = ChestKind.Bronze;
					return true;
				case ChestBonusType.SilverChest:
					kind = ChestKind.Silver;
					return true;
				case ChestBonusType.GoldChest:
					kind = ChestKind.Gold;
					return true;
				case ChestBonusType.DiamondChest:
					kind = ChestKind.Diamond;
					return true;
				default:
					kind = ChestKind.Bronze;
					return false;
			}
		}

		/// <summary>
		/// Uses the progress passed in, not The.Progress, so a reward can be applied to any
		/// GameProgress. Coins fires its own gold event, while Lives, InfiniteLives and Vouchers
		/// fire none here.
		/// </summary>
		public void Apply(Kontagent.Location location, GameProgress progress)
		{
			switch (Type) {
				case ChestBonusType.Earthquake:
					PowerUps.Add(PowerUpType.Earthquake, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Shovel:
					PowerUps.Add(PowerUpType.Shovel, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Shuffle:
					PowerUps.Add(PowerUpType.Shuffle, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Stripes:
					PowerUps.Add(PowerUpType.Stripes, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Waterfall:
					PowerUps.Add(PowerUpType.Waterfall, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Wind:
					PowerUps.Add(PowerUpType.Wind, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Energy:
					Boosters.Add(BoosterType.Energy, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Lightning:
					Boosters.Add(BoosterType.Lightning, Amount, location, "", true, false, progress);
					break;
				case ChestBonusType.Coins:
					progress.Gold += Amount;
					Kontagent.FireGoldChangedEvent(location, Amount, "", "coins", true, false);
					break;
				case ChestBonusType.Lives:
					progress.AddLives(Amount);
					break;
				case ChestBonusType.InfiniteLives: {
					// Infinite lives stack on time that is still running; otherwise they count
					// from now. With an end at 10:30, a time of 10:00 and an Amount of 60, the end
					// moves to 11:30; if the old end has already passed, the new end is now plus
					// 60 minutes.
					DateTime time = TimeServer.GetTime(false);
					if (time < progress.InfiniteLivesUntil)
						progress.InfiniteLivesUntil = progress.InfiniteLivesUntil.AddMinutes(Amount);
					else
						progress.InfiniteLivesUntil = time.AddMinutes(Amount);
				} break;
				case ChestBonusType.Vouchers:
					progress.Vouchers += Amount;
					break;
			}
		}

		public static bool IsBoosterType(ChestBonusType type)
		{
			// The mapped value is discarded, so only membership in the booster group is tested.
			return TryGetBoosterType(type, out BoosterType _);
		}

		public static bool IsPowerUpType(ChestBonusType type)
		{
			return TryGetPowerUpType(type, out PowerUpType _);
		}
	}
}
