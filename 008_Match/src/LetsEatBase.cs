using Lime;
using System;
using System.Collections.Generic;
using System.Linq;
using Yuzu;

namespace Match {
	/// <summary>
	/// A level goal and its in-game UI.
	/// </summary>
	public class BoardGoal
	{
		public event EventHandler Completed;

		/// <summary>
		/// The type of the goal.
		/// </summary>
		public GoalType Type { get; private set; }

		/// <summary>
		/// The amount that needs to be gathered to complete the goal.
		/// </summary>
		public int Target { get; private set; }

		/// <summary>
		/// The amount of the goal that was gathered.
		/// </summary>
		public Func<int> Current { get; private set; }

		/// <summary>
		/// The widget the goal UI is bound to.
		/// </summary>
		public Widget View { get; private set; }

		/// <summary>
		/// The remaining hit points of the goal.
		/// </summary>
		public Func<int> HitPoints { get; private set; }

		/// <summary>
		/// The fraction of the original hit points that has been removed.
		/// </summary>
		public float CompletionInHitPoints
		{
			get
			{
				// Guards against division by zero when RegisterOriginalHitPoints was never called
				// or the goal started with no hit points. Example: 10 original and 4 remaining
				// gives 1 - 4/10 = 0.6.
				if (originalHitPoints != 0)
				{
					return 1f - (float)HitPoints() / originalHitPoints;
				}
				return 0f;
			}
		}

		private bool isCompleted;
		private bool isViewCompleted;
		private bool isAlreadyReminded;
		private int currentForView;
		private int originalHitPoints;

		private Widget view_GoalGroup;
		private Widget view_GoalText;

		/// <summary>
		/// Creates a new BoardGoal of the given GoalType.
		/// </summary>
		public BoardGoal(GoalType type, int target, Func<int> current, Func<int> hitPoints)
		{
			Type = type;
			Target = target;
			Current = current;
			HitPoints = hitPoints;
		}

		/// <summary>
		/// Creates a new BoardGoal based on the ItemKind.
		/// </summary>
		public BoardGoal(ItemKind itemKind, int target, Func<int> current, Func<int> hitPoints)
			: this(GetGoalType(itemKind), target, current, hitPoints)
		{ }

		/// <summary>
		/// Gets a default-configuration list of goals for the current level, using the provided LevelInfo object to know what goals are present on the level.
		/// </summary>
		public static List<BoardGoal> GetGoals(LevelInfo info, int maxCount = 3)
		{
			// The board is cloned, so the counting below works on a copy of the level layout.
			var board = info.GetBoard<LogicBoard>(2, clone: true);
			var goals = new List<BoardGoal>();

			// Hidden objects and armored tiles are exclusive. The tile goal is only added when the
			// level has no hidden objects.
			var numHiddenObjects = board.NumHiddenObjects();
			if (numHiddenObjects > 0)
			{
				// Goals built here have no Current or HitPoints functions. These must be supplied
				// before Update, GetCurrent, BindTo or SetupGoalText for Desert are called, since
				// all of those invoke Current.
				goals.Add(new BoardGoal(GoalType.HiddenObject, numHiddenObjects, null, null));
			}
			else
			{
				var numArmoredTiles = board.NumArmoredTiles();
				if (numArmoredTiles > 0)
					goals.Add(new BoardGoal(GoalType.Tile, numArmoredTiles, null, null));
			}

			var numCellsToFillWithButter = board.NumCellsToFillWithButter();
			if (numCellsToFillWithButter > 0)
				goals.Add(new BoardGoal(GoalType.Butter, numCellsToFillWithButter, null, null));

			var numCornerstones = board.NumCornerstones();
			// A Drop goal is also added when the level only has info.stones. In that case its
			// Target is the board's cornerstone count, which may be zero.
			if (numCornerstones > 0 || info.stones > 0)
				goals.Add(new BoardGoal(GoalType.Drop, numCornerstones, null, null));

			var numSpecialWalls = board.NumSpecialWalls();
			if (numSpecialWalls > 0)
				goals.Add(new BoardGoal(GoalType.MatchAround, numSpecialWalls, null, null));

			if (info.engineeringGoal > 0)
				goals.Add(new BoardGoal(GoalType.Res1, info.engineeringGoal, null, null));

			if (info.scienceGoal > 0)
				goals.Add(new BoardGoal(GoalType.Res2, info.scienceGoal, null, null));

			if (info.aestheticsGoal > 0)
				goals.Add(new BoardGoal(GoalType.Res3, info.aestheticsGoal, null, null));

			if (info.LineBonusGoal > 0)
				goals.Add(new BoardGoal(GoalType.BonusLine, info.LineBonusGoal, null, null));

			if (info.BombBonusGoal > 0)
				goals.Add(new BoardGoal(GoalType.BonusBomb, info.BombBonusGoal, null, null));

			if (info.KiteBonusGoal > 0)
				goals.Add(new BoardGoal(GoalType.BonusKite, info.KiteBonusGoal, null, null));

			if (info.LightningBonusGoal > 0)
				goals.Add(new BoardGoal(GoalType.BonusLightning, info.LightningBonusGoal, null, null));

			if (info.TrashGoal > 0)
				goals.Add(new BoardGoal(GoalType.Trash, info.TrashGoal, null, null));

			if (info.ObstacleGoal > 0)
				goals.Add(new BoardGoal(GoalType.Obstacle, info.ObstacleGoal, null, null));

			if (info.WaffleGoal > 0)
				goals.Add(new BoardGoal(GoalType.Waffle, info.WaffleGoal, null, null));

			if (info.IceGoal > 0)
				goals.Add(new BoardGoal(GoalType.Ice, info.IceGoal, null, null));

			if (info.WallGoal > 0)
				goals.Add(new BoardGoal(GoalType.Wall, info.WallGoal, null, null));

			var numEggs = board.NumEggs();
			if (numEggs > 0)
				goals.Add(new BoardGoal(GoalType.Eggs, numEggs, null, null));

			if (info.MarbleKindGoal > 0)
				goals.Add(new BoardGoal(LevelInfo.TransformSavedItemKind(info.MarbleKindGoal), info.MarbleCountGoal, null, null));

			if (info.MarbleKindGoal2 > 0)
				goals.Add(new BoardGoal(LevelInfo.TransformSavedItemKind(info.MarbleKindGoal2), info.MarbleCountGoal2, null, null));

			if (info.DesertGoal)
				goals.Add(new BoardGoal(GoalType.Desert, board.NumDesertCells(), null, null));

			// Goals beyond maxCount are dropped in the order they were added above, so the later
			// types in this list are the first to be lost. Reordering the checks changes which
			// goals survive on an overfull level.
			if (goals.Count > maxCount)
			{
				goals.RemoveRange(maxCount, goals.Count - maxCount);
				System.Console.WriteLine(string.Format("WARNING: more than {0} goals at {1}!", maxCount, info.StatisticsKey));
			}


			return goals;
		}

		/// <summary>
		/// Sets up the icons for an in-game goal UI.
		/// </summary>
		public static void SetupGoalIcon(Widget goalView, GoalType type, Board board)
		{
			var goalIconRoot = goalView["GoalIco"];
			switch (type)
			{
				case GoalType.Drop:
					goalIconRoot.RunAnimation("Custom");
					goalIconRoot["CustomIco"].Texture = board.GetCornerstoneTexture();
					break;
				case GoalType.MatchAround:
					goalIconRoot.RunAnimation("Custom");
					goalIconRoot["CustomIco"].Texture = board.MatchAroundIconTexture;
					break;
				case GoalType.HiddenObject:
					goalIconRoot.RunAnimation("Custom");
					goalIconRoot["CustomIco"].Texture = board.HiddenObjectIconTexture;
					break;
				default:
					// Every goal type except the three texture-based ones needs an animation named
					// exactly after the enum member. TryRunAnimation tolerates a missing one
					// instead of failing.
					goalIconRoot.TryRunAnimation(type.ToString());
					break;
			}
		}

		/// <summary>
		/// Sets up the text lable for an in-game goal UI.
		/// </summary>
		public static void SetupGoalText(IText text, BoardGoal goal)
		{
			text.OverflowMode = TextOverflowMode.Minify;
			switch (goal.Type)
			{
				case GoalType.HiddenObject:
					text.Text = "[]Find {0}".Localize(goal.Target);
					break;
				case GoalType.Drop:
					text.Text = "[]Drop {0}".Localize(goal.Target);
					break;
				case GoalType.MatchAround:
					text.Text = "[]Remove {0}".Localize(goal.Target);
					break;
				case GoalType.Res1:
				case GoalType.Res2:
				case GoalType.Res3:
				case GoalType.Marble1:
				case GoalType.Marble2:
				case GoalType.Marble3:
				case GoalType.Marble4:
				case GoalType.Marble5:
				case GoalType.Marble6:
				case GoalType.Marble7:
				case GoalType.Marble8:
					text.Text = "[]Collect {0}".Localize(goal.Target);
					break;
				case GoalType.BonusLine:
				case GoalType.BonusBomb:
				case GoalType.BonusKite:
				case GoalType.BonusLightning:
					text.Text = "[]Use {0}".Localize(goal.Target);
					break;
				case GoalType.Trash:
					text.Text = "[]Remove {0}".Localize(goal.Target);
					break;
				case GoalType.Obstacle:
					text.Text = "[]Remove {0}".Localize(goal.Target);
					break;
				case GoalType.Eggs:
					text.Text = "[]Collect {0}".Localize(goal.Target);
					break;
				case GoalType.Tile:
					text.Text = "[]Clear {0}".Localize(goal.Target);
					break;
				case GoalType.Butter:
					text.Text = "[]Smear {0}".Localize(goal.Target);
					break;
				case GoalType.Waffle:
				case GoalType.Ice:
				case GoalType.Wall:
					text.Text = "[]Remove {0}".Localize(goal.Target);
					break;
				case GoalType.Score:
					text.Text = "[]Score {0}".Localize(goal.Target.Localize());
					break;
				case GoalType.Desert:
					// Unlike every other label, Desert shows the remaining amount, Target minus
					// Current, instead of the full target, so Current must already be assigned.
					text.Text = "[]Clear {0}".Localize(goal.Target - goal.Current());
					break;
				default:
					// Goal types without a label case, for example Moves, throw here. The same is
					// true for any new GoalType added without a case.
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Converts an ItemKind to a GoalType. Used in the configuration process for initializing in-game goal UI.
		/// </summary>
		public static GoalType GetGoalType(ItemKind itemKind)
		{
			switch (itemKind)
			{
				case ItemKind.ItemTrash1Kind:
					return GoalType.Trash;
				default:
					// This relies on the GoalType values from Res1 onward lining up with ItemKind
					// values in the same order. An ItemKind of 0 maps to Res1, 1 to Res2, and so
					// on. GetGoalItemKind is the exact inverse, so reordering either enum breaks
					// both.
					return (GoalType)((int)itemKind + (int)GoalType.Res1);
			}
		}

		public static ItemKind GetGoalItemKind(GoalType type)
		{
			return (ItemKind)((int)type - (int)GoalType.Res1);
		}

		/// <summary>
		/// Resets all references on the BoardGoal. Used when unloading a level.
		/// </summary>
		public void Reset()
		{
			View = null;
			// After Reset, Update and GetCurrent will fail until Current is reassigned. View being
			// null already makes the UI parts skip.
			Current = null;
		}

		/// <summary>
		/// Determines whether or not the tally for this goal is complete. Reading this value does not mean that the UI has finished updating visually.
		/// </summary>
		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			set
			{
				// Completed is raised only on a false-to-true transition. Setting true again does
				// nothing, and clearing to false raises nothing.
				if (isCompleted != value)
				{
					isCompleted = value;
					if (value)
					{
						Completed?.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Determines whether or not the goal is completed in discrete steps. For example, an Engineering Goal isn't discrete because you can earn engineering from collecting a single Pup. Gathering four Eggs, however, is discrete, because you need to earn however many Eggs the goal states in order to complete the goal.
		/// </summary>
		public bool IsDiscrete
		{
			get
			{
				switch (Type)
				{
					case GoalType.Res1:
					case GoalType.Res2:
					case GoalType.Res3:
					case GoalType.Marble1:
					case GoalType.Marble2:
					case GoalType.Marble3:
					case GoalType.Marble4:
					case GoalType.Marble5:
					case GoalType.Marble6:
					case GoalType.Marble7:
					case GoalType.Marble8:
					case GoalType.BonusLine:
					case GoalType.BonusBomb:
					case GoalType.BonusKite:
					case GoalType.BonusLightning:
					case GoalType.Tile:
					case GoalType.Score:
					case GoalType.Butter:
					case GoalType.Desert:
						return false;

					case GoalType.HiddenObject:
					case GoalType.Drop:
					case GoalType.MatchAround:
					case GoalType.Trash:
					case GoalType.Obstacle:
					case GoalType.Moves:
					case GoalType.Eggs:
					case GoalType.Waffle:
					case GoalType.Ice:
					case GoalType.Wall:
						return true;

					default:
						// Goal types without a case here throw when IsDiscrete is read.
						throw new NotImplementedException();
				}
			}
		}

		/// <summary>
		/// This Func is used to know how many icons to withhold (so that they don't count towards goal completion) while matches are still resolving. This prevents the situation where a goal is completed visually while there is actually still up to N icons still remaining to be collected.
		/// </summary>
		public Func<int> SuspendedCount { get; set; }

		/// <summary>
		/// Gets the current net-collected amount of resources toward the goal. Optionally, clamped to the target, meaning that the current amount is never less than zero or greater than the target. Optionally, with suspended icons still in play.
		/// </summary>
		public int GetCurrent(bool clamped, bool withSuspended)
		{
			int current = clamped ? Current().Clamp(0, Target) : Current();
			
			// The suspended count is subtracted after clamping, so with withSuspended the result
			// can drop below zero or under the clamped value. For example, Current 5, Target 3 and
			// 2 suspended gives 3 - 2 = 1. This call also requires SuspendedCount to be set,
			// unlike GetSuspendedCount.
			return !withSuspended
				? current
				: current - SuspendedCount();
		}

		/// <summary>
		/// Updates the goal, and its associated UI.
		/// </summary>
		public void Update()
		{
			int current = Current();
			int suspendedCount = GetSuspendedCount();

			// Once both the logic and the view are complete, progress is no longer recomputed.
			// Extra collections only replay "CountCompleted", and only after the "Complete"
			// animation has stopped or been replaced.
			if (IsCompleted && isViewCompleted)
			{
				if (View != null && current - suspendedCount > currentForView && (view_GoalGroup.CurrentAnimation != "Complete" || view_GoalGroup.IsStopped))
				{
					view_GoalGroup.RunAnimation("CountCompleted");
				}
			}
			else
			{
				// The logical completion uses the raw count while the view completion subtracts
				// suspended icons. A goal can therefore raise Completed before its widget shows
				// "Complete", and the counter keeps showing the remaining amount until the
				// suspended icons land.
				IsCompleted = current >= Target;

				isViewCompleted = current - suspendedCount >= Target;

				if (View != null)
 				{
     					if (!isViewCompleted)
     					{
         					if (current - suspendedCount != currentForView)
         					{
             						view_GoalGroup.RunAnimation("GetUpdate");
             						view_GoalText.Text = $"{Target - current + suspendedCount}";
         					}
     					}
     					else
     					{
         					view_GoalGroup.RunAnimation("Complete");
         					view_GoalText.Text = string.Empty;
     					}
 				}

			}

			// Stores the count net of suspended icons, so the next Update only animates or
			// rewrites the text when that net value actually changed.
			currentForView = current - suspendedCount; // Used so that the UI only updates when there is information to display
		}

		/// <summary>
		/// Ensures that the Remind (i.e. pulsating) animation only plays once per Widget, because each new cell that explodes will check if the associated goal can utilize it. Pressing a button to invoke a hammer, for example, is different than merely getting a last-minute explosion from marbles; in this case, only the hammer/etc. is allowed to run Remind.
		/// </summary>
		public void Remind()
		{
			if (View != null && !isAlreadyReminded)
			{
				// The flag is set before the animation runs and is never cleared in this class, so
				// each goal pulses at most once for its lifetime, even across BindTo calls.
				isAlreadyReminded = true;
				View.RunAnimation("Remind");
			}
 		}

		/// <summary>
 		/// Used for assigning the Lime animator's runtime View for this goal UI, so that animations may play using its associated State Machine.
		/// </summary>
		public void BindTo(Widget view)
		{
			View = view;

			if (View != null)
			{
				// using the needed GoalGroup and text
				view_GoalGroup = View["GoalGroup"];
				view_GoalText = View["GoalsText"];

				// initial goal Scene state handling
 				view_GoalGroup.RunAnimation("Normal");
 				// The initial text uses the raw Current without subtracting suspended icons, so it
 				// can differ from what the first Update displays.
 				view_GoalText.Text = (Target - Current()).ToString();
 			}
 			else
 			{
 				// The cached child widgets are cleared along with View so that Update and Remind
 				// never touch widgets from an unbound view.
 				view_GoalGroup = null;
 				view_GoalText = null;
 			}
		}

		/// <summary>
		/// Gets the amount of icons that haven't collected yet and are therefore withheld from the Current.
		/// </summary>
		public int GetSuspendedCount()
		{
			return SuspendedCount?.Invoke() ?? 0;
		}

		/// <summary>
		/// Skips the goal gathering process, literally setting the Current to equal the Target,
		/// and completing the goal immediately. Cheating.
		/// </summary>
		public void CheatForceComplete()
		{
			// The Func is replaced rather than a count being set, so completion happens on the
			// next Update, which raises Completed and runs the "Complete" animation.
			Current = () => Target;
		}

		/// <summary>
		/// Lets me know whether or not the BoardGoal refers to a resource. Helpful so that we don't need to check for all the resource cases all the time in our code.
		/// </summary>
		public bool IsResourceGoal => GoalTypeGroups.Resources.Contains(Type);

		/// <summary>
		/// Lets me know whether or not the BoardGoal refers to the generic Marbles. Helpful so that we don't need to check for all the Marble cases all the time in our code.
		/// </summary>
		public bool IsGenericMarbleGoal => GoalTypeGroups.Marbles.Contains(Type);

		/// <summary>
		/// Lets me know whether or not the BoardGoal is a goal that doesn't require the player to do anything to make it happen.
		/// </summary>
		public bool IsAutoGoal => GoalTypeGroups.AutoGoals.Contains(Type);

		/// <summary>
		/// Lets me know whether or not the BoardGoal is something that blocks the cell it's in from being able to experience match resolution.
		/// </summary>
		public bool IsBlockerGoal => GoalTypeGroups.Blockers.Contains(Type);

		/// <summary>
		/// Remembers the initial hit points of the goal, used to compute CompletionInHitPoints.
		/// </summary>
		public void RegisterOriginalHitPoints()
		{
			if (HitPoints != null)
			{
				originalHitPoints = HitPoints.Invoke();
			}
		}

		/// <summary>
		/// Used to know whether or not the goal is complete for the current area that the player is at, as to whether or not to show either a "mini victory" screen, or the macro goals screen complete with victory!
		/// </summary>
		public bool IsGoalCompleteInCurrentLongboardArea(PlayBoard board)
		{
			switch (Type)
			{
				case GoalType.Obstacle:
					// Obstacle
					return board.NumBlockedCells(CellBlocker.Obstacle1, true) +
						board.NumBlockedCells(CellBlocker.Obstacle2, true) +
						board.NumBlockedCells(CellBlocker.Obstacle3, true) == 0;

				case GoalType.Desert:
					// Desert
					return board.NumBlockedCells(CellBlocker.Desert, true) == 0;

				case GoalType.Ice:
					// Ice
					return board.NumBlockedCells(CellBlocker.IceCube1, true) +
						board.NumBlockedCells(CellBlocker.IceCube2, true) +
						board.NumBlockedCells(CellBlocker.IceCube3, true) == 0;

				case GoalType.Trash:
					// Trash
					var boardBounds = board.GetBounds();
					// The bounds are treated as half-open: Top and Left are inclusive, Bottom and
					// Right exclusive. Cells may be null and are skipped.
					for (int y = boardBounds.Top; y < boardBounds.Bottom; y++)
					{
						for (int x = boardBounds.Left; x < boardBounds.Right; x++)
						{
							Cell cell = board.GetCell(x, y);
							if (cell != null && cell.Item != null &&
								cell.Item.IsTrash)
							{
								return false;
							}
						}
					}
					return true;

				case GoalType.Wall:
					// Wall
					return board.NumBreakableWalls(true) == 0;

				case GoalType.Waffle:
					// Waffle
					return !board.AreWafflesOnBoard(true);

				case GoalType.Res1:
				case GoalType.Res2:
				case GoalType.Res3:
				case GoalType.Marble1:
				case GoalType.Marble2:
				case GoalType.Marble3:
				case GoalType.Marble4:
				case GoalType.Marble5:
				case GoalType.Marble6:
				case GoalType.Marble7:
				case GoalType.Marble8:
					{
						// Marbles
						var itemKind = GetGoalItemKind(Type);

						// An empty LongboardActiveAreas never matches an index here, so no area
						// counts as the last one.
						bool isLastArea = board.CurrentLongboardAreaIndex == board.LongboardActiveAreas.Count - 1;

						// Outside the last area, a marble kind that can still spawn counts as
						// complete for this area. Only in the last area, or when the kind is not
						// allowed, must every matching item be gone from the board.
						if (board.IsItemKindAllowed(itemKind) && !isLastArea)
						{
							return true;
						}

						var boardBounds2 = board.GetBounds();
						for (int y = boardBounds2.Top; y < boardBounds2.Bottom; y++)
						{
							for (int x = boardBounds2.Left; x < boardBounds2.Right; x++)
							{
								Cell cell = board.GetCell(x, y);
								if (cell != null && cell.Item != null &&
									cell.Item.kind == itemKind)
								{
									return false;
								}
							}
						}
						return true;
					}
				default:
					// Goal types without an area-specific check never block the area from
					// completing.
					return true;
			}
		}
	}

	/// <summary>
	/// Used for tracking whether the current set of attempts the player has is leading them to behave in a greedy manner. If they are in the condition where they'll receive a greedy punishment, then increase this attempt level until they no longer are, then start generating appropriate non-greedy-producing levels.
	/// </summary>
	public class LevelAttempt
	{
		[YuzuMember]
		public bool IsPunishedForGreediness;
		[YuzuMember]
		public bool IsPlayerGreedy;
		[YuzuMember]
		public int Attempt;
	}
}
