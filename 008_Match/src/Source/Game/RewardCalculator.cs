/*
 * Builds the chest rewards for finishing a city, capped at five entries. Event cities refill lives
 * to the maximum and add the city's own bonuses, dropping any that fail to generate. Other cities
 * pay part of a gold budget as coins, refill lives, spend the rest on a random pack of configured
 * bonus types, and add any unspent budget back to the coins.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match.Source.Game
{
	static class RewardCalculator
	{
		public static List<ChestBonus> CalcRewardForCityCompletion(City city)
		{
			List<ChestBonus> completeRewards = new List<ChestBonus>();

			if (city.IsEventCity())
			{
				if (The.Progress.Lives < The.Progress.GetMaxLives())
				{
					completeRewards.Add(new ChestBonus
					{
						Amount = The.Progress.GetMaxLives() - The.Progress.Lives,
						Type = ChestBonusType.Lives
					});
				}

				// Take counts the lives entry, so bonuses fill only the remaining slots of the
				// five.
				completeRewards.AddRange(
					city.GetEventCityCompletionBonuses()
						.Select(cfg => cfg.TryGenerateBonus(false)).Where(b => b != null)
						.Take(5 - completeRewards.Count));
				return completeRewards;
			}

			var coinBonusValueInGold = The.Config.CityCompleteRewardGoldEquivalent;
			var bonusedCoinPercentage = The.Config.CityCompleteRewardCoinPercentage;
			// Truncated toward zero; for example, a budget of 100 at 0.3 gives 30 coins and leaves
			// 70 for the pack.
			var coinBonusValue = (int)(coinBonusValueInGold * bonusedCoinPercentage);
			var coinChestBonus = new ChestBonus { Type = ChestBonusType.Coins, Amount = coinBonusValue };
			completeRewards.Add(coinChestBonus);

			int maxLives = The.Progress.GetMaxLives();
			if (The.Progress.Lives < maxLives)
				completeRewards.Add(new ChestBonus { Amount = maxLives - The.Progress.Lives, Type = ChestBonusType.Lives });

			var streakBonusTypes = The.Config.CityCompleteRewardBonuses.Select(bonus => bonus.Type).ToList();
			int unusedCoins;
			completeRewards.AddRange(The.Config.GenerateRandomPack(coinBonusValueInGold - coinBonusValue,
				streakBonusTypes, out unusedCoins, 5 - completeRewards.Count));
			// Budget the pack did not spend goes to the coin bonus; if 10 of the 70 is left over,
			// the coins become 40.
			coinChestBonus.Amount += unusedCoins;

			return completeRewards;
		}
	}
}
