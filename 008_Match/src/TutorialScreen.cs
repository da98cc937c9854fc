/*
 * Plays the opening tutorial: host speech bubbles, three short game rounds between full-screen
 * round transitions, then cooking, name entry and a cross-fade to the map. The constructor starts
 * IntroSequenceTask, which ends by wiring the Cook button to CookAndCloseTask. The current game
 * screen and the shared transition frame are kept in fields. This lets CloseTutorial, triggered by
 * Escape or the debug Skip item, tear them down partway through. Close restores board transitions,
 * marks the tutorial shown and calls onFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using Lime;
using Match.ScreensAndDialogs;
using Match.ScreensAndDialogs.GameScreen;

namespace Match
{
	public class TutorialScreen : Dialog
	{
		readonly City city = City.Tutorial;
		readonly LevelsGroup levelsGroup;

		/// <summary>
		/// ShowBubbleTask picks these by a 1-based number.
		/// </summary>
		static readonly string[] messages =
		{
			"[]Congratulations!\n You made it to the final of the culinary show. There is only last challenge to choose a winner!",
			"[]Great!\n Let's taste your Ratatouille and check your cooking skill!",
			"[]Bravo! You have taken a simple dish and made it fit for royalty!\nYou didn’t just win a cooking show, you won the JACKPOT, the keys to the kingdom.",
			"[]YOU will be my PROTÉGÉ!\nHeir to my “Let’s Eat” empire.",
			"[]Let\'s proceed to our next step: travel the world, learn cuisines and master your skills to become a super-chef! The first place to go is Italy"
		};

		readonly Action onFinished;
		Widget winGroup;
		Frame transition;
		GameScreen gameScreen;

		/// <summary>
		/// Waits for a touch or, if orTime is given, until that much frame time has passed. The
		/// trailing yield makes it finish one frame after the press, so a wait that follows does
		/// not react to the same press.
		/// </summary>
		IEnumerator<object> WaitClickTask(float? orTime = null)
		{
			while (true) {
				if (Root.Input.WasKeyPressed(Key.Touch0))
					break;
				if (orTime != null) {
					orTime -= Task.Current.Delta;
					if (orTime < 0)
						break;
				}
				yield return null;
			}
			yield return null;
		}

		IEnumerator<object> IntroSequenceTask()
		{
			winGroup = Root["WinGroup"];

			Root.RunAnimation("Intro");
			Root["LogoGroup"].RunAnimation("Start");
			Root["HostGroupIntro/Frame"].RunAnimation("Intro");
			var lightMarker = winGroup.Markers.Find("IntroLight1");
			// When the animation reaches this marker, the background and both characters start
			// their highlight animations.
			lightMarker.CustomAction += () =>
				{
					winGroup["BGShadeGroup"].RunAnimation("Highlight");
					winGroup["Char01Group"].RunAnimation("Highlight");
					winGroup["Char02Group"].RunAnimation("Highlight");
				};

			yield return Root;
			yield return ShowBubbleTask(1);

			yield return Root;
			transition = new Frame("Shell/ShowGameTransition");

			GameScreen gs = null;
			// In each of rounds 1 to 3, the transition covers the screen while the previous game
			// screen closes and the next one is created. The loop then waits for GoalReached.
			// gsDone is new on each pass, so every handler sets only its own round's flag.
			for (int i = 1; i < 4; ++i) {
				yield return ShowRoundTransitionTask(transition, i);
				var gsDone = false;
				if (gs != null)
					gs.Close();
				gs = CreateGameScreen(i);
				gameScreen = gs;
				gs.GoalReached += () => gsDone = true;
				yield return HideRoundTransitionTask(transition, i);
				while (!gsDone)
					yield return null;
			}

			// Round 4's transition has no title and leads into the outro.
			yield return ShowRoundTransitionTask(transition, 4);
			if (gs != null)
				gs.Close();
			gameScreen = null;

			winGroup.RunAnimation("Outro");
			Root["HostGroupOutro/Host"].RunAnimation("Idle");
			yield return HideRoundTransitionTask(transition, 4);

			yield return ShowBubbleTask(2);

			winGroup["HostGroupOutro/BtnCookGroup"].RunAnimation("Show");
			yield return winGroup["HostGroupOutro/BtnCookGroup"];

			winGroup["BtnCook"].Clicked = CookClicked;
		}

		static IEnumerator<object> WaitContinueClick(Frame frame, int round)
		{
			// Round 2 uses the "Complete01" panel. The handler is cleared afterwards because the
			// same frame is reused in later rounds.
			var button = frame[$"Complete{round - 1:00}"]["BtnClaim"] as Button;
			var isClicked = false;
			button.Clicked = () => isClicked = true;
			while (!isClicked) {
				yield return null;
			}
			button.Clicked = null;
		}

		private void CookClicked()
		{
			Root.Tasks.Add(CookAndCloseTask);
		}

		private IEnumerator<object> CookAndCloseTask()
		{
			winGroup["HostGroupOutro/BtnCookGroup"].RunAnimation("Hide");
			yield return winGroup["HostGroupOutro/BtnCookGroup"];

			winGroup["DishAni"].RunAnimation("Cooking");
			yield return winGroup["DishAni"];
			yield return WaitClickTask();

			winGroup["DishAni"].RunAnimation("AfterTap");
			yield return winGroup["DishAni"];

			yield return ShowBubbleTask(3, 4);
			yield return EnterNameTask();

			winGroup["DishAni"].RunAnimation("ShowRestaurant");
			yield return WaitClickTask();

			winGroup["DishAni"].RunAnimation("PlanetTransition");
			yield return ShowBubbleTask(5);

			var crossFadeFrame = new Frame("Game/CrossFadeToMap");
			// Like the round transition, the cross-fade sits over the world on layer 18 and takes
			// all input. The tutorial closes and the transition frame is disposed while it covers
			// the screen. After the hide animation stops, it disposes itself and forces a
			// collection.
			crossFadeFrame.Update(0);
			crossFadeFrame.Layer = 18;
			crossFadeFrame.PushToNode(The.World);
			crossFadeFrame.Size = The.World.Size;

			crossFadeFrame.Input.RestrictScope();
			crossFadeFrame.RunAnimation("Show");
			yield return crossFadeFrame;

			Close();
			transition.UnlinkAndDispose();

			crossFadeFrame.Input.DerestrictScope();
			crossFadeFrame.RunAnimation("Hide");
			crossFadeFrame.AnimationStopped += () => {
				crossFadeFrame.UnlinkAndDispose();
				GC.Collect();
			};
			yield return crossFadeFrame;
		}

		private IEnumerator<object> EnterNameTask()
		{
			var playerName = winGroup["PlayerNameGroup"]["PlayerName"];
			((IText)playerName).Localizable = false;
			playerName.Text = The.Progress.PlayerName + "'s";
			((IText)playerName).OverflowMode = TextOverflowMode.Ellipsis;
			winGroup["DishAni"].RunAnimation("ZoomToPlayerName");
			yield return winGroup["DishAni"];

			var playerNameWindowFrame = winGroup["Frame2"];
			// The window is disposed when the using block ends. The override is stored only when
			// the accepted name differs from the literal default.
			using (var playerNameWindow = new PlayerNameWindow(playerNameWindowFrame, The.Progress.PlayerName)) {
				playerNameWindow.NameChanged += PlayerNameWindow_NameChanged;
				yield return playerNameWindow.WaitForNameAccepted();
				The.Progress.PlayerName = playerNameWindow.PlayerName;
				if (playerNameWindow.PlayerName != "[]Blaine")
					The.ApplicationData.OverridedPlayerName = playerNameWindow.PlayerName;
				The.ApplicationData.Save();
			}
		}

		private void PlayerNameWindow_NameChanged(string playerName)
		{
			winGroup["PlayerNameGroup"]["PlayerName"].Text = playerName + "'s";
		}

		private IEnumerator<object> ShowBubbleTask(params int[] messageNumbers)
		{
			// The first message is shown, then the task waits for a click. Each later message is
			// swapped in at the Switch marker of SwitchLine. For (3, 4), message 3 shows, then 4
			// replaces it, and message 4 also plays the host's Happy animation.
			string msg = messages[messageNumbers.First() - 1];
			Root["NoteText"].Text = msg;
			Root["BotNote"].RunAnimation("Show");
			yield return Root["BotNote"];
			yield return WaitClickTask();
			for (int i = 1; i < messageNumbers.Length; i++) {
				msg = messages[messageNumbers[i] - 1];
				Root["NoteTextGroup"].Markers.Find("Switch").CustomAction = () => Root["NoteText"].Text = msg;
				Root["NoteTextGroup"].RunAnimation("SwitchLine");
				if (messageNumbers[i] == 4) {
					winGroup["HostGroupOutro/HostAnimated"].RunAnimation("Happy");
				}
				yield return WaitClickTask();
			}
			Root["BotNote"].RunAnimation("Hide");
			yield return Root["BotNote"];
		}

		private IEnumerator<object> ShowRoundTransitionTask(Frame frame, int round)
		{
			// Rounds 1 to 3 get a title and a number. Round 1 waits only for its show animation.
			// Rounds 2 and 3 wait for the claim click on the previous round's panel and then
			// switch text. Round 4 waits for the click only.
			if (round <= 3) {
				frame["RoundTitleText"].Text = new [] { "[]Slicing", "[]Cooking", "[]Table Appointments" }[round - 1];
				frame["RoundNumberText"].Text = round.ToString();
			}
			frame.Update(0);
			frame.Layer = 18;
			frame.PushToNode(The.World);
			frame.Size = The.World.Size;

			frame.Input.RestrictScope();
			frame.RunAnimation($"Round{round}Show");
			if (round > 1) {
				yield return WaitContinueClick(frame, round);
				if (round < 4) {
					frame.RunAnimation($"SwitchText{round - 1}");
					yield return frame;
				}
			} else {
				yield return frame;
			}
			TutorialDialog.Instance?.Close();
		}

		public override void FillDebugMenuItems(RainbowDash.Menu menu)
		{
			base.FillDebugMenuItems(menu);
			menu.Section().Item("Skip", () => this.CloseTutorial());
		}

		/// <summary>
		/// The frame is unlinked but not disposed, since the same frame serves every round.
		/// </summary>
		private IEnumerator<object> HideRoundTransitionTask(Frame frame, int round)
		{
			frame.RunAnimation($"Round{round}Hide");
			yield return frame;
			frame.Input.DerestrictScope();
			frame.Unlink();
		}

		public TutorialScreen(Action onFinished) : base("Game/Countries/00Tutorial/Tutorial", "Show", Layer.Dialog)
		{
			this.onFinished = onFinished;
			// Board transitions stay off for the whole tutorial; Close turns them back on.
			Board.NoTransitionEffect = true;
			levelsGroup = new LevelsGroup(city.GetConfigBase());
			levelsGroup.Load(true);
			Root.Tasks.Add(IntroSequenceTask());
			Root.Updating += Root_Updating;
			Root.Update(0);
			((IText)Root["NoteText"]).OverflowMode = TextOverflowMode.Ellipsis;
		}

		public override void Close()
		{
			Board.NoTransitionEffect = false;
			base.Close();
			The.Progress.ShownTutorials.Add(22);
			onFinished?.Invoke();
		}

		private void Root_Updating(float delta)
		{
			if (CommonWindow.Current.Input.WasKeyPressed(Key.Escape)) {
				CloseTutorial();
			}
		}

		private void CloseTutorial()
		{
			gameScreen?.Close();
			gameScreen = null;
			// Input is released only while the transition is still attached.
			if (transition?.Parent != null) {
				transition.Input.DerestrictScope();
				transition.UnlinkAndDispose();
			}
			Close();
		}

		private GameScreen CreateGameScreen(int round)
		{
			// Round 1 uses levels 0 to 3, round 2 uses 4 and 5, and round 3 uses 6 and 7. Any
			// other round throws.
			var boardLevels = levelsGroup.tier[3];
			LevelInfo[] levelInfos;
			switch (round) {
				case 1:
					levelInfos = new[] { boardLevels[0], boardLevels[1], boardLevels[2], boardLevels[3] };
					break;
				case 2:
					levelInfos = new[] { boardLevels[4], boardLevels[5] };
					break;
				case 3:
					levelInfos = new[] { boardLevels[6], boardLevels[7] };
					break;
				default:
					throw new InvalidOperationException();
			}

			var gs = new GameScreen(
				city, levelInfos, 0, true, tutorialCity: "Tutorial",
				showPregoalTooltips: false,
				showVoucherTooltips: false);
			gs.Root.RunAnimation("Tutorial");
			gs.Root[">SOGoalGroup"].RunAnimation("Shown");
			gs.Root["UILeftTopSO/Limits"].Visible = false;
			// Finishing a level just closes the screen; round progress is driven by GoalReached.
			gs.LevelComplete = (w, l, r) => {
				gs.Close();
			};
			return gs;
		}
	}
}
