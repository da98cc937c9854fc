/*
 * Declares the screen's state, time-freeze and power-up info types, fills a goals panel from a
 * level's goals and limits, and defines event arguments for level completion. GoalsPanelFiller
 * keeps the board, level info and goals it is built with. FillGoalPanel merges them through
 * GetAllGoals and then runs named animations on widgets found by name under the given root.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		struct BeforePowerUpInfoOpeningUiState
		{
			public PowerUpType PowerUp;
			public int SavedBoardLayer;
			public int ClickedButtonLayer;
			public int BoostersHintsLayer;
			public Dictionary<Button, bool> WasEnabled;
		}
		enum TimeFrozenType
		{
			None,
			Temporarily,
			Permanent
		}
		enum State
		{
			Greetings,
			Tutorial,
			Idle,
			TurnProcessing,
			Aborted,
			AboutToLose,
			Lose,
			WonRemoveAllObstacle,
			WonConvertTurnsOrTime,
			WonFinishPowerUps,
			Won,
			WaitingFreezerPowerUp,
			Reshuffling,
			WonKB
		}
	}

	public class GoalsPanelFiller
    {
        PlayBoard board;
        LevelInfo levelInfo;
        BoardGoal scoreGoal;
        List<BoardGoal> goals;

        public List<BoardGoal> Goals => goals;
        public BoardGoal ScoreGoal => scoreGoal;

        public GoalsPanelFiller(LevelInfo info, PlayBoard board, BoardGoal scoreGoal, List<BoardGoal> goals)
        {
            levelInfo = info;
            this.board = board;
            this.scoreGoal = scoreGoal;
            this.goals = goals;
        }

        /// <summary>
        /// When a score goal exists it goes first, so it takes the first panel slot and the other
        /// goals follow in their list order.
        /// </summary>
        public List<BoardGoal> GetAllGoals()
        {
            var ret = new List<BoardGoal>();
            if (scoreGoal != null)
                ret.Add(scoreGoal);
            ret.AddRange(goals);
            return ret;
        }

        public void FillGoalPanel(Widget root, bool preLevel)
        {
            // With no goals at all the method returns at once, so the limits and multiplier
            // widgets are left untouched too.
            if (goals.Count == 0 && scoreGoal == null)
            {
                return;
            }

            var currentGoals = GetAllGoals();

            for (int i = 0; i < currentGoals.Count; i++)
            {
                if (!preLevel)
                {
                    // The in-game panel numbers slots from zero with two digits, so i = 3 gives
                    // "Goal03", while the overlay name uses the bare index, giving "GoalOver3".
                    var goalWidget = root["Goal" + string.Format("{0:00}",i)];
                    var goal = currentGoals[i];
					BoardGoal.SetupGoalIcon(goalWidget, goal.Type, board);

                    // The remaining amount is shown, e.g. a target of 20 with 7 reached shows 13.
                    goalWidget["GoalsText"].Text = (goal.Target - goal.Current()).Localize();
                    goalWidget["GoalGroup"].RunAnimation("InGoals");

                    if (goal.IsCompleted)
                        root["GoalOver" + i].RunAnimation("Done");
                    else
                        root["GoalOver" + i].RunAnimation("Fail");
                } else
                {
                    // The pre-level panel numbers slots from one, so i = 0 gives "Goal01".
                    var goalWidget = root["Goal" + string.Format("{0:00}", i + 1)];
                    var goal = currentGoals[i];
                    BoardGoal.SetupGoalText(goalWidget as IText, goal);
                }
            }
            // The panel layout animation is picked by goal count minus one, e.g. three goals run
            // "Goals2".
            root["Goals"].RunAnimation("Goals" + (currentGoals.Count - 1));
            var limits = root.TryFindNode("LimitsTextGroup");
            if (limits != null)
            {
                string res = "";
                // A positive time limit wins over a turn limit when both are set.
                if (levelInfo.timeLimit > 0)
                {
                    limits.RunAnimation("Time");
                    // The limit is split into minutes and seconds, e.g. 125 gives "02 : 05".
                    res = $"{levelInfo.timeLimit / 60:00} : {levelInfo.timeLimit % 60:00}";
                }
                else if (levelInfo.turnLimit > 0)
                {
                    limits.RunAnimation("Moves");
                    res = $"{levelInfo.turnLimit}";
                }
                else
                {
                    // res stays empty here, so the intro text is cleared.
                    limits.RunAnimation("Limitless");
                }
                (limits.FindNode("LimitsTextIntro") as Widget).Text = res;
            }


            var scoreMultiplier = root.TryFindNode("ScoreMultiply");
            if(scoreMultiplier != null)
            {
                // Only multipliers 2 and 3 have animations; any other value hides the widget.
                if(levelInfo.scoreMultiplier == 2)
                {
                    scoreMultiplier.RunAnimation("x2");
                }
                else if(levelInfo.scoreMultiplier == 3)
                {
                    scoreMultiplier.RunAnimation("x3");
                }
                else
                {
                    (scoreMultiplier as Widget).Visible = false;
                }
            }
        }
    }

    public class LevelCompleteArgs : EventArgs
	{
		public bool IsWon { get; set; }
		public bool IsLose { get; set; }
		public bool IsReplay { get; set; }
		public bool IsOneTurnOrHammerLeftToWin { get; set; }
		public bool IsInvested { get; set; }
	}

    public class NormalLevelCompleteArgs : LevelCompleteArgs
    {
        public string HostAnimation { get; set; }
        public string HostCheerText { get; set; }
    }
}
