/*
 * Plays the tutorial intro as three rounds of two levels each. The constructor picks levels and
 * resets the tutorial flags. PlayingTask shows a titled transition per round, builds a freshly
 * seeded game screen and polls until that screen reports a goal or completion. It then restores
 * the saved random generators, and after the last round it crossfades back to the intro dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Yuzu;
using Lime;
using Match.Tutorial;

namespace Match
{
	public class GameIntro
	{
		/// <summary>
		/// Each inner array holds indices into the first entries of the loaded tutorial level lists
		/// and becomes one round, so the second round plays entries 2 and 3.
		/// </summary>
		private static readonly int[][] Rounds = { new[] { 0, 1 }, new[] { 2, 3 }, new[] { 4, 5 } };
		private static readonly string[] Texts = { "[]Slicing", "[]Cooking", "[]Table Appointments" };

		private readonly Dialog introDialog;
		private readonly City city = City.Tutorial;
		private readonly List<LevelInfo[]> rounds;

		/// <summary>
		/// These are the generators in use at construction. PlayingTask puts them back after every
		/// round because CreateGameScreen replaces both with seeded ones.
		/// </summary>
		private readonly Random random1, random2;

		private Dialog currentGameScreen;
		private bool isRoundOver;

		public GameIntro(Dialog dialog)
		{
			introDialog = dialog;
			random1 = Toolbox.LogicRng;
			random2 = Mathf.RandomGenerator;
			var levels = new LevelsGroup(city);
			levels.Load(false);
			var infos = levels.Levels.Select(list => list[0]).ToArray();

			rounds = new List<LevelInfo[]>();
			for (var i = 0; i < Rounds.Length; i++)
			{
				rounds.Add(Rounds[i].Select(j => infos[j]).ToArray());
			}
			ResetTutorials();
		}

		private static void ResetTutorials()
		{
			TutorialType.MakeMatches.Reset();
			TutorialType.MakeMatches2.Reset();
			TutorialType.MakeMatches3.Reset();
			TutorialType.MakeLine.Reset();
			TutorialType.MakeLine2.Reset();
			TutorialType.Goal.Reset();
		}

		public IEnumerator<object> PlayingTask()
		{
			for (var i = 0; i < rounds.Count; i++)
			{
				isRoundOver = false;
				var round = rounds[i];
				var roundScreen = new ScreenCrossfadeScene(
					"Shell/ShowGameTransition",
					() => CrossfadeToGameScreen(round, i),
					null,
					"Show",
					"Hide");
				roundScreen.Root["RoundNumberText"].Text = (i + 1).ToString();
				roundScreen.Root["RoundTitleText"].Text = Texts[i];
				// The loop polls once per frame. isRoundOver is set only by the GoalReached or
				// LevelCompleted handlers on the screen that this round creates.
				while (!isRoundOver)
				{
					yield return null;
				}
				Toolbox.LogicRng = random1;
				Mathf.RandomGenerator = random2;
			}

			FtueTracker.Instance.Log(FtueTracker.Screen.Intro_Scene_Ratatouille);
			new ScreenCrossfadeScene(
				"Shell/ShowGameTransition",
				() => CrossfadeToIntro(),
				null,
				"FinalShow",
				"FinalHide");
			introDialog.Root.Hidden = false;
			introDialog.Root.IsSkipUpdate = false;
			yield return currentGameScreen.WaitForDisappear();
		}

		private void CrossfadeToGameScreen(LevelInfo[] levels, int roundIndex)
		{
			// On the first round the intro dialog is hidden and excluded from updates; later
			// rounds close the previous game screen instead.
			if (currentGameScreen == null)
			{
				introDialog.Root.Hidden = true;
				introDialog.Root.IsSkipUpdate = true;
			}
			if (currentGameScreen != null)
			{
				currentGameScreen.Close();
			}
			currentGameScreen = CreateGameScreen(levels, roundIndex);
		}

		private ScreensAndDialogs.GameScreen.GameScreen CreateGameScreen(LevelInfo[] levels, int roundIndex)
		{
			var board = 1;
			FtueTracker.Instance.Log(City.Tutorial, roundIndex + 1, board);
			// Both generators get the same fixed seed, so each round starts from the same random
			// sequence every time.
			var seed = 1175870880;
			Toolbox.LogicRng = new Random(seed);
			Mathf.RandomGenerator = new Random(seed);
			var gameScreen = new ScreensAndDialogs.GameScreen.GameScreen(city, levels, 0, true, "Tutorial", false, false,
				new LevelIdentity(Match.City.Tutorial, 0, roundIndex));
			gameScreen.SetupForIntro();
			gameScreen.GoalReached += () => isRoundOver = true;
			// board counts boards within this round only, so the log reports 1 at creation and 2
			// after the first switch.
			gameScreen.BoardSwitched += () => FtueTracker.Instance.Log(City.Tutorial, roundIndex + 1, ++board);
			gameScreen.LevelCompleted += (s, e) => isRoundOver = true;
			gameScreen.MaxTutorials = 3;
			return gameScreen;
		}

		private void CrossfadeToIntro()
		{
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Screen);
			currentGameScreen.Close();
		}
	}
}
