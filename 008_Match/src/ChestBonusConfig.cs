/*
 * Describes one chest reward as a bonus type with an amount range, parsed from text such as
 * "Type(2..5)" or plain "Type", and turns it into a concrete ChestBonus. TryGenerateBonus picks an
 * amount within the range, and for lives caps it by how many the player can still restore. The
 * coin-equivalent methods price the minimum or maximum amount using the per-unit price of the
 * matching power-up, booster, coins or lives.
 */
using System;
using System.Linq;
using Lime;

namespace Match
{
	public class ChestBonusConfig
	{
		public ChestBonusType Type;
		public int MinAmount;
		public int MaxAmount;

		/// <summary>
		/// Returns null when checkAvailable is set and the type is unavailable. Bounds given in
		/// reverse are swapped first. For lives, both bounds are clamped to the lives missing: with
		/// max lives 5 and current lives 3, a range of 1..4 becomes 1..2. When the bounds end up
		/// equal, that value is used without a random draw.
		/// </summary>
		public ChestBonus TryGenerateBonus(bool checkAvailable = true)
		{
			if (checkAvailable && !ChestBonus.IsAvailable(Type))
				return null;
			var min = MinAmount;
			var max = MaxAmount;
			if (max < min) {
				Lime.Toolbox.Swap(ref min, ref max);
			}
			if (Type == ChestBonusType.Lives) {
				var maxAvailableLivesToRestore = The.Progress.GetMaxLives() - The.Progress.Lives;
				if (min > maxAvailableLivesToRestore)
					min = maxAvailableLivesToRestore;
				if (max > maxAvailableLivesToRestore)
					max = maxAvailableLivesToRestore;
			}
			var amount = min;
			if (min != max)
				amount = Lime.Mathf.RandomInt(min, max);
			return new ChestBonus {
				Amount = amount,
				Type = Type
			};
		}

		float CalcPriceOfSingle()
		{
			switch (Type) {
				case ChestBonusType.Shovel:
					return PowerUps.GetPriceOfSingle(PowerUpType.Shovel);
				case ChestBonusType.Earthquake:
					return PowerUps.GetPriceOfSingle(PowerUpType.Earthquake);
				case ChestBonusType.Wind:
					return PowerUps.GetPriceOfSingle(PowerUpType.Wind);
				case ChestBonusType.Waterfall:
					return PowerUps.GetPriceOfSingle(PowerUpType.Waterfall);
				case ChestBonusType.Stripes:
					return PowerUps.GetPriceOfSingle(PowerUpType.Stripes);
				case ChestBonusType.Shuffle:
					return PowerUps.GetPriceOfSingle(PowerUpType.Shuffle);
				case ChestBonusType.Energy:
					return Boosters.GetPriceOfSingle(BoosterType.Energy);
				case ChestBonusType.Lightning:
					return Boosters.GetPriceOfSingle(BoosterType.Lightning);
				case ChestBonusType.Coins:
					return 1;
				case ChestBonusType.Lives:
					// Prices one life as its share of a full refill. The float cast keeps the
					// division from truncating to an integer.
					return (float) The.Config.RestoreLivesPrice / The.Config.MaxLivesNormal;
				default:
					throw new NotImplementedException();
			}
		}

		public ChestBonus GetMinCoinsEquivalent()
		{
			// Multiplies the per-unit price by MinAmount and passes the product through
			// FloorTo(100) before wrapping it as a coins bonus. The max variant below does the
			// same with MaxAmount.
			return new ChestBonus(ChestBonusType.Coins, (CalcPriceOfSingle() * MinAmount).FloorTo(100));
		}

		public ChestBonus GetMaxCoinsEquivalent()
		{
			return new ChestBonus(ChestBonusType.Coins, (CalcPriceOfSingle() * MaxAmount).FloorTo(100));
		}

		/// <summary>
		/// Reads "Name(a..b)", "Name(a)" or "Name". For example, "Coins(100..300)" gives 100..300,
		/// "Coins(50)" gives 50..50, and a bare name gives 1..1. A "(" at position 0 does not count
		/// as a bracket. Empty brackets "()", or a ")" before the "(", fail. Empty pieces around
		/// ".." are dropped, so "(..5)" parses as 5..5. The text before the bracket must parse as a
		/// ChestBonusType.
		/// </summary>
		public static bool TryParse(string s, out ChestBonusConfig result)
		{
			result = null;
			s = s.Trim();
			int left = 1;
			int right = 1;
			var nameCandidate = s;
			int index = s.LastIndexOf('(');
			if (index > 0) {
				var index2 = s.LastIndexOf(')');
				if (index2 <= index + 1)
					return false;
				nameCandidate = s.Substring(0, index);
				var bracketContent = s.Substring(index + 1, index2 - index - 1).Split(new[] { ".." }, StringSplitOptions.RemoveEmptyEntries).ToList();
				if (bracketContent.Count == 0 || bracketContent.Count > 2)
					return false;
				if (!Int32.TryParse(bracketContent[0], out left))
					return false;
				right = left;
				if (bracketContent.Count == 2 && !Int32.TryParse(bracketContent[1], out right))
					return false;
			}
			ChestBonusType type;
			if (!nameCandidate.TryParseEnum(out type))
				return false;
			result = new ChestBonusConfig {
				MinAmount = left,
				MaxAmount = right,
				Type = type
			};
			return true;
		}
	}
}
