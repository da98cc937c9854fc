/*
 * Paces a reward fly-out over several calls. Each Fly* call adds a fractional share to a running
 * remainder. Once a whole unit has built up, it hands that integer to the matching callback and
 * deducts it from the total. Coins, boosters and vouchers keep separate remainders and totals, and
 * the callbacks and totals must be set before the first call.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	public class ClaimRewardCutScene
	{
		public Action<Rectangle, int, int> FlyVoucherAction;
		public Action<Rectangle, int, int> FlyCoinsAction;
		public Action<Rectangle, int, int, List<ChestBonus>> FlyBoostersAction;
		public int TotalCoins;
		public int TotalBoosters;
		public int TotalVouchers;
		public float CoinsPerCity;
		public float BoostersPerCity;
		public float VouchersPerCity;
		public float RemainedCoins;
		public float RemainedBoosters;
		public float RemainedVouchers;
		public List<ChestBonus> Rewards;

		/// <summary>
		/// Example with TotalCoins 3 and amount 1.4 twice: the first call flies 1 (Remained 0.4,
		/// Total 2). On the second, 1.8 exceeds Total−1 = 1, so it is raised to 2 and both fly,
		/// leaving nothing.
		/// </summary>
		public void FlyCoins(Rectangle rectangle, int flyAmount, float amount)
		{
			RemainedCoins += amount;
			if (RemainedCoins > TotalCoins - 1) {
				RemainedCoins = TotalCoins;
			}
			var iAmount = (int)RemainedCoins;
			if (iAmount > 0) {
				FlyCoinsAction(rectangle, flyAmount, iAmount);
				RemainedCoins -= iAmount;
				TotalCoins -= iAmount;
			}
		}

		public void FlyBoosters(Rectangle rectangle, int flyAmount, float amount)
		{
			RemainedBoosters += amount;
			if (RemainedBoosters > TotalBoosters - 1) {
				RemainedBoosters = TotalBoosters;
			}
			var iAmount = (int)RemainedBoosters;
			if (iAmount > 0) {
				FlyBoostersAction(rectangle, flyAmount, iAmount, Rewards);
				RemainedBoosters -= iAmount;
				TotalBoosters -= iAmount;
			}
		}

		public void FlyVouchers(Rectangle rectangle, int flyAmount, float amount)
		{
			RemainedVouchers += amount;
			if (RemainedVouchers > TotalVouchers - 1) {
				RemainedVouchers = TotalVouchers;
			}
			var iAmount = (int)RemainedVouchers;
			if (iAmount > 0) {
				FlyVoucherAction(rectangle, flyAmount, iAmount);
				RemainedVouchers -= iAmount;
				TotalVouchers -= iAmount;
			}
		}
	}
}
