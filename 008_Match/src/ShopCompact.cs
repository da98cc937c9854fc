/*
 * Opens a shop asking only for the coins the player still lacks, never below zero.
 */
using System;

namespace Match
{
	public static class ShopCompact
	{
		public static Dialog ShowOrDefault(City city, int needCoins, Action<Dialog, bool> onExit)
		{
			return new Shop(city, onExit, Math.Max(0, needCoins - The.Progress.Gold), true);
		}
	}
}
