/*
 * Rewrites saved tutorial ids from an older numbering to the current TutorialType values by
 * matching names. Each old id is turned into its OldTutorials name. Every current TutorialType
 * with that same name contributes its number, and the caller's list is then replaced in place.
 */
using System;
using System.Collections.Generic;

namespace Match
{
	internal static class GameProgressTutorialReindexerFromVersion1_3_2
	{
		public static void Reindex(List<int> ShownTutorials)
		{
			var reindexed = new List<int>();
			// Ids with no matching current name are dropped, and an id outside OldTutorials prints
			// as digits, which no enum name equals. Duplicates stay duplicated. For example, old
			// 38 reads as Walls and becomes whatever number TutorialType.Walls has now.
			foreach (int oldIndex in ShownTutorials) {
				var oldName = ((OldTutorials)oldIndex).ToString();
				foreach (Match.Tutorial.TutorialType type in Enum.GetValues(typeof(Match.Tutorial.TutorialType))) {
					if (type.ToString() == oldName) {
						reindexed.Add((int)type);
					}
				}
			}
			// Clearing and refilling the same list, instead of assigning a new one, lets the
			// caller's reference see the result.
			ShownTutorials.Clear();
			ShownTutorials.AddRange(reindexed);
		}

		/// <summary>
		/// These values decode previously stored ids, so none can be renumbered or renamed without
		/// breaking the name match.
		/// </summary>
		private enum OldTutorials
		{
			MakeMatches = 0,
			ReachScore = 1,
			FourMarblesBonus = 2,
			FiveMarblesBonus = 3,
			ResourceMarble = 4,
			ResourceGoal = 5,
			CoveredTiles = 6,
			Galantine = 7,
			ShovelBonus = 8,
			StripesBonus = 9,
			EarthquakeBonus = 10,
			Dolphins = 11,
			Stickers = 12,
			Trash = 13,
			FirstKeyBuilding = 14,
			FirstBonusUnlock = 15,
			FirstWorker = 16,
			FirstBoosterAtLevelStart = 17,
			SwapBonus = 18,
			WaterfallBonus = 19,
			WheelBonus = 20,
			LevelTiers = 21,
			Drop = 22,
			LevelReward = 23,
			LightningBonus = 24,
			KiteBonus = 25,
			TurnBomb = 26,
			TurnBombFreeze = 27,
			WheelOfFortune = 28,
			DailyEvent = 29,
			TryBoost = 30,
			MapViewLoseLife = 31,
			MapViewTwoAttempts = 32,
			CloudBonus = 33,
			OasisBonus = 34,
			ReplayLevels = 35,
			MapSeparateResourceBanks = 36,
			ColorBlocker = 37,
			Walls = 38,
			RegeneratingSticker = 39,
			FlashAndPaper = 40,
			IceCubes = 41,
			ShuffleBonus = 42,
			Voucher = 43,
			GlobalMapPinchZoom = 44,
			GlobalMapRotation = 45,
			GlobalMapPinPick = 46,
			GlobalMapSidePanel = 47,
			GlobalMapSidePanelPage = 48,
			GlobalMapCitySlot = 49,
			GlobalMapPlayButton = 50,
			PromoTicket = 51,
			HonoraryBadge = 52,
			SpendVouchers = 53,
			NotPayToPlay = 54,
			Vouchers400 = 55,
			AskForLifeLimit = 56,
			BreakableWalls = 57,
			SunshineBonus = 58,
			IceBomb = 59,
			RewardedVideo = 60,
			KbRecipe = 61,
			LineBonusGoal = 62,
			BombBonusGoal = 63,
			KiteBonusGoal = 64,
			LightningBonusGoal = 65,
			FirstKbBuilding = 66,
			FirstLineBonus = 67,
			FirstKiteBonus = 68,
			FirstLightningBonus = 69,
			TwoLightningsBonus = 70,
			UsingForkBoosterToDropCornerstone = 71,
			OutOfMoves = 72,
			Chains = 73,
			BuyPowerUp = 74,
			Portals = 75,
			TimeLevel = 76,
			TimeBonus = 77,
			RewardCalendar = 78,
			FirstBranchReward = 79,
			MakeKite = 80,
			SoupDropOnBoard = 81,
			SoupDropCollected = 82,
			SoupDropPreLevel = 83,
			SoupRewardBeforeFirstCollect = 84,
			NotEnoughResourcesToBuildKb = 85,
			MiniMarathon = 86,
			KbLevelMoves = 87,
			Desert = 88,
		}
	}// class GameProgressTutorialReindexerFromVersion1_3_2

}// namespace Match
