/*
 * Runs one secondary level of a city: it shows the level's start dialog, starts a GameScreen for
 * the level taken from tier 3 of the level group, and reports analytics through Kontagent. When
 * the game ends, LevelComplete records timestamps, unlocks the secondary level on a win and saves
 * application data. It then either reopens the start dialog for a replay or crossfades back to the
 * map. PlayHelper stores gameScreen and wires up the callbacks that later close it and read its
 * completion details.
 */
using System;
using Lime;
using Match.ScreensAndDialogs.StartLevelDialog;
using Match.ScreensAndDialogs.GameScreen;

namespace Match
{
	public class SecondaryLevelTracker
	{
		public static string CrossfadeFrameProtoFromSOPath = "Game/CrossFadeFromSO";

		City city;
		LevelsGroup levels;
		int level;
		GameScreen gameScreen;
		string lvlTitle;

		public SecondaryLevelTracker(City city, LevelsGroup levels, int level)
		{
			this.city = city;
			this.levels = levels;
			this.level = level;

			if (level > cityData.SecondaryLevels.Count)
			{
				throw new Lime.Exception("Secondary level index ({0}) exceeds levels count ({1})!", level, cityData.SecondaryLevels.Count);
			}

			// The title is the main level's number followed by an a: an ExtraLevels entry with
			// Level 5 gives mainLevel 4 and the title "5a".
			int mainLevel = CityTools.GetConfig(city).ExtraLevels[level].Level - 1;
			lvlTitle = string.Format("{0}a", mainLevel + 1);
		}

		public Dialog ShowStartLevelDialog(System.Action onPlay, System.Action onGoldChanged, System.Action onCancel)
		{
			return new Match.ScreensAndDialogs.StartLevelDialog.StartLevelDialog(
				city,
				levels.tier[3][level],
				level,
				onPlay,
				onGoldChanged,
				onCancel,
				CityTools.GetConfig(city).ExtraLevels[level]
			);
		}

		public void Play()
		{
			PlayHelper(false);
		}

		/// <summary>
		/// Fetched from The.Progress on every access rather than stored, so it reflects the current
		/// progress object.
		/// </summary>
		private CityData cityData
		{
			get
			{
				return The.Progress.GetCityData(city);
			}
		}

		private void PlayHelper(bool replay)
		{
			// The replay flag is passed negated, and the lives flag is the negation of
			// InfiniteLives; the completion and wheel callbacks are attached right after
			// construction.
			gameScreen = new GameScreen(city, new LevelInfo[] { levels.tier[3][level] }, 0, true, lvlTitle, !replay, !The.Progress.InfiniteLives(), null, false, GameKontagentEvent);
			gameScreen.LevelComplete = LevelComplete;
			gameScreen.WoFKontagentEvent = WoFKontagentEvent;

			// Fires level_begin with the city's main level count, passport membership as "1" or
			// "0", the level's difficulty and the current config version.
			Kontagent.FireEvent(lvlTitle, 1, 1, "story", CityExtensions.KontagentName(city), "level_begin", new
			{
				levelCount = cityData.Levels.Count,
				passport = cityData.IsPassportCity() ? "1" : "0",
				var = levels.tier[3][level].difficulty,
				cfgver = CfgManager.GetCurrentVersion()
			});
		}

		private void GameKontagentEvent(string name, int value, string details1, string details2, string details3)
		{
			// Forwards game events with the 1-based level number added, so index 0 is sent as
			// level 1.
			Kontagent.FireEvent(name, value, 1, details1, details2, details3, new
			{
				level = level + 1
			});
		}

		private void WoFKontagentEvent(int value, string details1, string details2, string details3, string optionalReward)
		{
			object kv = null;
			if(!String.IsNullOrEmpty(optionalReward))
			{
				kv = new { reward = optionalReward };
			}

			// A null details2 is replaced with the city's Kontagent name, and the reward payload
			// is sent only when optionalReward is non-empty.
			Kontagent.FireEvent(lvlTitle, value, 0, details1, details2 ?? CityExtensions.KontagentName(city), details3, kv);
		}

		private void LevelComplete(bool won, bool lose, bool replay)
		{
			// The activity timestamp is updated for every outcome, the free-moves timestamp only
			// on a win.
			The.ApplicationData.ActivityTimestamp = TimeServer.GetTime();
			if (won)
			{
				The.ApplicationData.GiveFreeMovesTimeStamp = TimeServer.GetTime();
			}

			if (won)
			{				
				Kontagent.FireEvent(lvlTitle, 1, 1, "story", CityExtensions.KontagentName(city), "level_complete", null, gameScreen.GetLevelCompletionDetails());
			}
			else if (lose)
			{
				Kontagent.FireEvent(lvlTitle, 1, 1, "story", CityExtensions.KontagentName(city), "level_fail", null, gameScreen.GetLevelCompletionDetails());
			}

			// When the index is beyond the count, all outcome flags are cleared, so the code below
			// skips the unlock and save and goes to the map with -1.
			if (level > cityData.SecondaryLevels.Count)
			{
				won = false;
				lose = false;
				replay = false;
			}
			else
			{				
				if (won)
				{				
					SecondaryLevel secLevel = cityData.SecondaryLevels[level];
					// Only a Locked level changes; an Unlocked or Complete level keeps its status,
					// and HasNewGoals is not set.
					if (secLevel.Status == SecondaryLevelStatus.Locked)
					{
						secLevel.Status = SecondaryLevelStatus.Unlocked;
						cityData.HasNewGoals = true;
					}					
				}
				The.ApplicationData.Save();				
			}

			if (replay)
			{
				Replay();
			}
			else
			{
				new ScreenCrossfadeScene(CrossfadeFrameProtoFromSOPath, () =>
				{
					gameScreen.Close();

					// On a win the map receives this level's index, otherwise -1.
					Match.ScreensAndDialogs.Map.Map.Create(city, -2, won ? level : -1);
					Toolbox.LogCustomPlacement("map_open");
				});
			}
		}

		private void Replay()
		{
			// Play closes the current screen and restarts with replay set to true, the gold
			// callback does nothing, and cancel crossfades to the map with -1.
			ShowStartLevelDialog(() =>
			{
				gameScreen.Close();
				PlayHelper(true);
			},
			() =>
			{
				//do nothing
			},
			() =>
			{
				new ScreenCrossfadeScene(CrossfadeFrameProtoFromSOPath, () =>
				{
					gameScreen.Close();

					Match.ScreensAndDialogs.Map.Map.Create(city, -2, -1);
					Toolbox.LogCustomPlacement("map_open");
				});
			});
		}
	}
}
