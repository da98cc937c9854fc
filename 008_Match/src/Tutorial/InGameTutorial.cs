/*
 * Queues and runs in-game tutorial popups for a match-board level. ShowIfRequired,
 * ShowKbTutorialsIfRequired and ShowMidGameTutorialsIfRequired each build a list of TutorialType
 * values that are not yet shown and whose board or goal condition holds, then add
 * ShowLevelTutorialsTask to the frame's LateTasks. That task waits until the board and screen are
 * idle, marks each tutorial as shown, and finds by reflection the method tagged with a matching
 * TutorialHandler attribute. Each handler fills a TutorialData with text, a highlight and
 * cell-mask callbacks, often limits input with SqeezePlayToCells, and yields ShowTutorial, which
 * opens the dialog and waits for it to close. IsComplete and shownCount are the state these calls
 * share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lime;
using Match.Debug;
using Match.ScreensAndDialogs.GameScreen;

namespace Match.Tutorial
{
	/// <summary>
	/// Holds one level's tutorial state: a count of tutorials this instance has started and a flag
	/// telling whether its current queue has finished.
	/// </summary>
	public class InGameTutorial
	{
		/// <summary>
		/// Frame the tutorial belongs to: its LateTasks runs the queue, its child widgets are
		/// looked up by name, and all cell positions are converted into its coordinate space.
		/// </summary>
		private readonly Lime.Frame frame;
		private readonly PlayBoard board;
		private readonly GameScreen gameScreen;
		/// <summary>
		/// Number of tutorials this instance has started, across every queue it scheduled;
		/// ShowLevelTutorialsTask stops once it reaches gameScreen.MaxTutorials, and the shown code
		/// only ever increments it.
		/// </summary>
		private int shownCount;

		/// <summary>
		/// Set false when a queue is scheduled and true when that queue ends, hits the cap, or
		/// turns out empty, so callers can poll it to learn when tutorials are over.
		/// </summary>
		public bool IsComplete { get; private set; }

		public InGameTutorial(Lime.Frame frame, PlayBoard board, GameScreen gameScreen)
		{
			this.board = board;
			this.frame = frame;
			this.gameScreen = gameScreen;
		}

		/// <summary>
		/// Appends each comma-separated name in str that parses as a TutorialType and is not yet
		/// shown. Null or empty input adds nothing. An unknown name is logged and skipped, so
		/// "Chains,Foo" adds Chains if it is unshown and logs Foo. Duplicates are not filtered
		/// here.
		/// </summary>
		private static void AddTutorialsFromString(List<TutorialType> tutorials, string str)
		{
			if (!string.IsNullOrEmpty(str))
			{
				foreach (var tt in str.Split(','))
				{
					if (Toolbox.TryParseEnum(tt, out TutorialType tutorialType))
					{
						if (!tutorialType.IsShown())
							tutorials.Add(tutorialType);
					}
					else
					{
						Logger.Write("Unknown tutorial: {0}", tt);
					}
				}
			}
		}

		/// <summary>
		/// True only when the player owns at least one of this power-up and the game screen has a
		/// button for it; both checks must pass.
		/// </summary>
		private bool CanUsePowerUp(PowerUpType powerUp)
		{
			return PowerUps.GetCount(powerUp) > 0 && gameScreen.FindButtonForPowerUp(powerUp) != null;
		}

		/// <summary>
		/// Builds the level's queue from the two comma-separated lists and then the generic
		/// board-based tutorials, in that order, and schedules it. When nothing qualifies it sets
		/// IsComplete at once and schedules no task, so IsComplete is meaningful right after the
		/// call in both cases.
		/// </summary>
		public void ShowIfRequired(string tutorials1, string tutorials2, bool shouldShowGeneric)
		{
			var tutorials = new List<TutorialType>();
			AddTutorialsFromString(tutorials, tutorials1);
			AddTutorialsFromString(tutorials, tutorials2);
			if (shouldShowGeneric)
				AddGenericTutorials(tutorials);
			if (tutorials.Count == 0)
			{
				IsComplete = true;
				return;
			}
			IsComplete = false;
			// The task runs later on the frame's LateTasks, so when this returns the tutorials
			// have not played yet; callers wait on IsComplete.
			frame.LateTasks.Add(ShowLevelTutorialsTask(tutorials));
		}

		/// <summary>
		/// Adds one tutorial for each board feature or bonus goal present on the level, skipping
		/// types already shown, then appends the mid-game ones. The order of the checks is the
		/// order in which the tutorials play. A type can be listed twice if it also came from a
		/// string list; ShowLevelTutorialsTask checks IsShown again, so the second copy is skipped.
		/// </summary>
		public void AddGenericTutorials(List<TutorialType> tutorials)
		{
			if (!TutorialType.CoveredTiles.IsShown() && board.HaveArmouredTiles(true))
				tutorials.Add(TutorialType.CoveredTiles);

			if (!TutorialType.Galantine.IsShown() && board.HaveGalantine(true))
				tutorials.Add(TutorialType.Galantine);

			if (!TutorialType.Stickers.IsShown() && board.HaveObstacles())
				tutorials.Add(TutorialType.Stickers);

			if (!TutorialType.Trash.IsShown() && board.HaveTrash())
				tutorials.Add(TutorialType.Trash);

			if (!TutorialType.Chains.IsShown() && board.HaveChain(true))
				tutorials.Add(TutorialType.Chains);

			if (!TutorialType.Walls.IsShown() && board.HaveBaffleWalls())
				tutorials.Add(TutorialType.Walls);

			if (!TutorialType.BreakableWalls.IsShown() && board.HaveBreakableWalls())
				tutorials.Add(TutorialType.BreakableWalls);

			if (!TutorialType.RegeneratingSticker.IsShown() && board.HaveEvilStickers())
				tutorials.Add(TutorialType.RegeneratingSticker);

			// TurnBomb qualifies when GetTurnsLeft(false) is above zero: 3 queues it, 0 does not.
			if (!TutorialType.TurnBomb.IsShown() && board.GetTurnsLeft(false) > 0)
				tutorials.Add(TutorialType.TurnBomb);

			if (!TutorialType.ColorBlocker.IsShown() && board.HaveBlockerBombs())
				tutorials.Add(TutorialType.ColorBlocker);

			if (!TutorialType.IceBomb.IsShown() && board.HaveFreezeBomb())
				tutorials.Add(TutorialType.IceBomb);

			// Each bonus-goal tutorial is queued only when its goal exists; the goal handlers
			// below read goal.Target and rely on that.
			if (!TutorialType.LineBonusGoal.IsShown() && gameScreen.GetGoal(GoalType.BonusLine) != null)
				tutorials.Add(TutorialType.LineBonusGoal);

			if (!TutorialType.BombBonusGoal.IsShown() && gameScreen.GetGoal(GoalType.BonusBomb) != null)
				tutorials.Add(TutorialType.BombBonusGoal);

			if (!TutorialType.KiteBonusGoal.IsShown() && gameScreen.GetGoal(GoalType.BonusKite) != null)
				tutorials.Add(TutorialType.KiteBonusGoal);

			if (!TutorialType.LightningBonusGoal.IsShown() && gameScreen.GetGoal(GoalType.BonusLightning) != null)
				tutorials.Add(TutorialType.LightningBonusGoal);

			if (!TutorialType.IceCubes.IsShown() && board.HaveIceCubes())
				tutorials.Add(TutorialType.IceCubes);

			if (!TutorialType.Desert.IsShown() && board.HaveDesert())
				tutorials.Add(TutorialType.Desert);

			if (!TutorialType.Butter.IsShown() && board.HaveButter())
				tutorials.Add(TutorialType.Butter);

			// BakingMolds needs at least one waffle; NumWaffles returning 0 leaves it out.
			if (!TutorialType.BakingMolds.IsShown() && board.NumWaffles() > 0)
				tutorials.Add(TutorialType.BakingMolds);

			AddMidGameTutorials(tutorials);
		}

		/// <summary>
		/// Queues KbLevelMoves unless the screen's city is Italy, in which case it completes at
		/// once and returns false. Returns true only when a task was scheduled; IsComplete is then
		/// false until that task ends.
		/// </summary>
		public bool ShowKbTutorialsIfRequired()
		{
			if (gameScreen.City == City.Italy)
			{
				IsComplete = true;
				return false;
			}
			var tutorials = new List<TutorialType>();
			if (!TutorialType.KbLevelMoves.IsShown())
				tutorials.Add(TutorialType.KbLevelMoves);
			if (tutorials.Count > 0)
			{
				IsComplete = false;
				frame.LateTasks.Add(ShowLevelTutorialsTask(tutorials));
			}
			else
				IsComplete = true;
			return tutorials.Count > 0;
		}

		/// <summary>
		/// Queues only the normal-level tutorials, for use during play, and reports whether
		/// anything was scheduled; if nothing was, IsComplete is set true at once.
		/// </summary>
		public bool ShowMidGameTutorialsIfRequired()
		{
			var tutorials = new List<TutorialType>();
			AddTutorialForNormalLevel(tutorials);
			if (tutorials.Count > 0)
			{
				IsComplete = false;
				frame.LateTasks.Add(ShowLevelTutorialsTask(tutorials));
			}
			else
				IsComplete = true;
			return tutorials.Count > 0;
		}

		/// <summary>
		/// A level with a FreePowerUp gets the power-up presentation tutorial instead of the
		/// normal-level ones. When the SkipPowerUpPresentationTutorials cheat is on, that level
		/// gets neither.
		/// </summary>
		private void AddMidGameTutorials(List<TutorialType> tutorials)
		{
			if (gameScreen.FreePowerUp != null)
			{
				if (!Cheats.SkipPowerUpPresentationTutorials)
					AddTutorialForSpecialLevelForPowerUp(tutorials);
			}
			else
				AddTutorialForNormalLevel(tutorials);
		}

		/// <summary>
		/// Adds tutorials triggered by the current board state, such as an available move or bonus.
		/// The lambda adds without any test of its own; every condition, including the
		/// not-yet-shown check, is in the surrounding if.
		/// </summary>
		private void AddTutorialForNormalLevel(List<TutorialType> tutorials)
		{
			Action<TutorialType> addIfRequired = tt =>
			{
				tutorials.Add(tt);
			};
			// The out values are discarded here; TutorialFlashAndPaper runs the search again when
			// it plays.
			if (!TutorialType.FlashAndPaper.IsShown() && board.FindFlashAndPaperMove(out IntVector2 longBoardTopLeft, out bool horizontal))
				addIfRequired(TutorialType.FlashAndPaper);
			if (!TutorialType.Drop.IsShown() && board.HaveCornerstonesOnBoard())
				addIfRequired(TutorialType.Drop);
			int turnsLeft = gameScreen.GetTurnsLeft();
			// OutOfMoves needs a turn count that is not -1 and at most 7: 5 qualifies, 8 does not.
			if (!TutorialType.OutOfMoves.IsShown() && turnsLeft != -1 && turnsLeft <= 7)
				addIfRequired(TutorialType.OutOfMoves);
			// BuyPowerUp is offered only when some Italy-unlocked power-up has a count of zero and
			// the player's gold covers the first pack price of the first such power-up. For
			// example, if that price is 100, gold 150 queues it and gold 90 does not.
			// TutorialBuyPowerUp later picks the power-up by the same rule.
			if (!TutorialType.BuyPowerUp.IsShown())
			{
				if (PowerUps.GetUnlocked(City.Italy).Any(p => PowerUps.GetCount(p) == 0))
				{
					var priceForCheapestUnlockedBooster = PowerUps.GetPackPrices(PowerUps.GetUnlocked(City.Italy).First(p => PowerUps.GetCount(p) == 0)).First();
					if (The.Progress.Gold >= priceForCheapestUnlockedBooster)
						addIfRequired(TutorialType.BuyPowerUp);
				}
			}
			if (!TutorialType.FirstLineBonus.IsShown() && board.FindMatchToActivateBonus(BonusType.HorizontalBomb, BonusType.VerticalBomb))
				addIfRequired(TutorialType.FirstLineBonus);
			if (!TutorialType.FirstKiteBonus.IsShown() && board.FindMatchToActivateBonus(BonusType.Kite))
				addIfRequired(TutorialType.FirstKiteBonus);
			if (!TutorialType.MakeKite.IsShown() && board.FindMatchToMakeKite())
				addIfRequired(TutorialType.MakeKite);
			if (!TutorialType.TwoLightningsBonus.IsShown() && board.GetTwoAdjacentLightnings() != null)
				addIfRequired(TutorialType.TwoLightningsBonus);
			if (!TutorialType.FirstLightningBonus.IsShown() && board.FindMatchableLightning(true))
				addIfRequired(TutorialType.FirstLightningBonus);
			if (!TutorialType.TimeBonus.IsShown() && board.FindMatchToActivateTimeBonus())
				addIfRequired(TutorialType.TimeBonus);
		}

		/// <summary>
		/// Picks the single presentation tutorial for the level's free power-up. Reset is called on
		/// each type before it is queued; the queue later skips any type whose IsShown is true. A
		/// power-up missing from the switch adds nothing.
		/// </summary>
		private void AddTutorialForSpecialLevelForPowerUp(List<TutorialType> tutorials)
		{
			Action<TutorialType> addIfRequired = tt =>
			{
				tt.Reset();
				tutorials.Add(tt);
			};
			// FreePowerUp is nullable; AddMidGameTutorials calls this only when it has a value, so
			// .Value does not throw here.
			switch (gameScreen.FreePowerUp.Value)
			{
				case PowerUpType.Shovel:
					addIfRequired(TutorialType.ShovelBonus);
					break;
				case PowerUpType.Earthquake:
					addIfRequired(TutorialType.EarthquakeBonus);
					break;
				case PowerUpType.Wind:
					// Wind maps to the Forks and Plate tutorial in
					// TutorialUsingForksToDropCornerstones.
					addIfRequired(TutorialType.UsingForkBoosterToDropCornerstone);
					break;
				case PowerUpType.Waterfall:
					addIfRequired(TutorialType.WaterfallBonus);
					break;
				case PowerUpType.Stripes:
					addIfRequired(TutorialType.StripesBonus);
					break;
				case PowerUpType.Shuffle:
					addIfRequired(TutorialType.ShuffleBonus);
					break;
			}
		}

		/// <summary>
		/// Converts a cell's centre from the board frame's space into the tutorial frame's space
		/// with the board-to-frame transition matrix, so masks and arrows line up with the cell on
		/// screen.
		/// </summary>
		private Vector2 BoardCellPos(IntVector2 pos)
		{
			return board.Frame.CalcTransitionToSpaceOf(frame) * board.CellCenter(pos);
		}

		private Vector2 BoardCellPos(int x, int y)
		{
			return board.Frame.CalcTransitionToSpaceOf(frame) * board.CellCenter(x, y);
		}

		/// <summary>
		/// Like BoardCellPos but for fractional cell coordinates scaled by LogicBoard.CellSize, so
		/// edges and corners can be addressed: (x + 1, y + 0.5f) is halfway along the boundary
		/// between column x and column x + 1 in row y.
		/// </summary>
		private Vector2 BoardCellFloatPos(float x, float y)
		{
			return board.Frame.CalcTransitionToSpaceOf(frame)
				* (new Vector2(x, y) * LogicBoard.CellSize);
		}

		/// <summary>
		/// Short form for the hard-coded cell coordinates used by the scripted tutorials.
		/// </summary>
		private IntVector2 IV2(int x, int y)
		{
			return new IntVector2(x, y);
		}

		/// <summary>
		/// Returns the mean frame-space position of the given cells; two horizontally adjacent
		/// cells give the midpoint between their centres. With no cells the division is skipped and
		/// Vector2.Zero is returned.
		/// </summary>
		private Vector2 GetCellsCenter(params IntVector2[] coords)
		{
			var gravity = Vector2.Zero;
			foreach (var coord in coords)
				gravity += BoardCellPos(coord);
			if (coords.Length != 0)
				gravity /= coords.Length;
			return gravity;
		}

		/// <summary>
		/// Maps cells to frame-space centres in argument order; used as the dialog's cell mask.
		/// </summary>
		private List<Vector2> CellCoordsList(params IntVector2[] coords)
		{
			var ret = new List<Vector2>();
			foreach (var coord in coords)
				ret.Add(BoardCellPos(coord));
			return ret;
		}

		/// <summary>
		/// Size of one cell in frame space, taken as the offset between the centres of cells (1,1)
		/// and (0,0). It holds the horizontal and vertical step and includes any scaling of the
		/// board frame.
		/// </summary>
		private Vector2 CalcCellSize()
		{
			return BoardCellPos(1, 1) - BoardCellPos(0, 0);
		}

		/// <summary>
		/// Sets each listed item's match highlight timer to 2000. Cell and item are dereferenced
		/// without checks, so every coordinate must hold an item.
		/// </summary>
		private void HighlightItems(params Lime.IntVector2[] coords)
		{
			foreach (var coord in coords)
				board.GetCell(coord.X, coord.Y).Item.matchHighlightTimer = 2000;
		}

		/// <summary>
		/// Clears the highlight timer on every item on the board, not just those passed to
		/// HighlightItems, and skips missing or empty cells.
		/// </summary>
		private void UnhighlightAllItems()
		{
			for (var x = 0; x < board.Width; x++)
			for (var y = 0; y < board.Height; y++)
			{
				var cell = board.GetCell(x, y);
				if (cell != null && cell.Item != null)
					cell.Item.matchHighlightTimer = 0f;
			}
		}

		/// <summary>
		/// Yields coordinates column by column, x outer and y inner: (0,0), (0,1), … then (1,0).
		/// Callers that keep the first match they find depend on this order.
		/// </summary>
		private IEnumerable<IntVector2> EnumerateBoardCoords()
		{
			for (var x = 0; x < board.Width; x++)
			for (var y = 0; y < board.Height; y++)
				yield return new IntVector2(x, y);
		}

		/// <summary>
		/// choose highlight by from and to points
		/// </summary>
		private Highlight SelectFingerHighlight(IntVector2 fromCell, IntVector2 toCell)
		{
			// Any change of row picks a vertical finger: a larger target Y gives FingerToBottom
			// and a smaller one FingerToTop. X is compared only within the same row, so (4,2) to
			// (3,2) gives FingerToLeft. Identical cells fall through to FingerToRight.
			if (fromCell.Y != toCell.Y)
			{
				if (fromCell.Y <= toCell.Y)
					return Highlight.FingerToBottom;
				return Highlight.FingerToTop;
			}
			if (fromCell.X <= toCell.X)
				return Highlight.FingerToRight;
			return Highlight.FingerToLeft;
		}

		/// <summary>
		/// Decides which swap cell the finger gesture starts from. It counts match cells in fromC's
		/// row, and separately in fromC's column, that hold the same kind as toC's item and carry
		/// one of the given bonus types. If either count is at least one, the direction is reversed
		/// so the gesture starts at toC. swapCells needs at least two entries, and every inspected
		/// cell must hold an item.
		/// </summary>
		private void CalcFromAndToCellsForMatch3(out IntVector2 fromCell, out IntVector2 toCell,
			List<IntVector2> swapCells, List<IntVector2> matchCells, params BonusType[] bonusTypes)
		{
			var fromC = swapCells[0];
			var toC = swapCells[1];
			var targetItemKind = board.GetCell(toC).Item.kind;
			var bonusTypesList = bonusTypes.ToList();
			var eqMove3YCount = matchCells.Count(
				c => c.Y == fromC.Y && board.GetCell(c).Item.kind == targetItemKind &&
					bonusTypesList.Contains(board.GetCell(c).Item.bonus));
			var eqMove3XCount = matchCells.Count(
				c => c.X == fromC.X && board.GetCell(c).Item.kind == targetItemKind &&
					bonusTypesList.Contains(board.GetCell(c).Item.bonus));
			// Example: when swapping (2,3) with (3,3), if (5,3) holds a listed bonus of the same
			// kind as the item at (3,3), the result is fromCell (3,3) and toCell (2,3).
			if (eqMove3YCount >= 1 || eqMove3XCount >= 1)
			{
				fromCell = toC;
				toCell = fromC;
				return;
			}
			fromCell = fromC;
			toCell = toC;
		}

		
		/// <summary>
		/// Coroutine on the frame's LateTasks that plays the queued tutorials in order. Each entry
		/// is checked again with IsShown because a duplicate or an earlier handler may already have
		/// marked it. A tutorial is marked shown before its handler runs, so a handler that finds
		/// nothing to display and exits still counts toward MaxTutorials.
		/// </summary>
		private IEnumerator<object> ShowLevelTutorialsTask(List<TutorialType> tutorials)
		{
			foreach (var tutorial in tutorials)
			{
				if (!tutorial.IsShown())
				{
					// Waits while a booster is active, a turn is processing, another dialog sits
					// above the game screen, or the screen or field is not static.
					while (gameScreen.IsInBoosterActivatedState || board.processingTurn || (!(Dialog.Top is GameScreen) || !gameScreen.IsStatic() || !board.IsFieldStatic()))
						yield return null;
					// Per-instance cap: with MaxTutorials 2, the third pending tutorial ends the
					// queue and the rest stay unshown.
					if (shownCount >= gameScreen.MaxTutorials)
					{
						IsComplete = true;
						yield break;
					}
					tutorial.SetAsShown();
					shownCount++;
					// Yields the handler's enumerator so the task runner finishes it before the
					// loop goes on to the next tutorial.
					yield return InvokeTutorial(tutorial);
				}
			}
			IsComplete = true;
		}

		/// <summary>
		/// Finds by reflection every method of this type, public or not, static or instance, that
		/// is tagged with TutorialHandler, and runs each one whose TutorialType matches, yielding
		/// its result in turn. Handlers are invoked with a null argument list, so they must take no
		/// parameters. A type with no handler yields nothing, yet it has already been marked shown.
		/// The method list is rebuilt on every call.
		/// </summary>
		private IEnumerator<object> InvokeTutorial(TutorialType tutorialType)
		{
			var methods = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
				.Where(m => m.GetCustomAttributes(typeof(TutorialHandler), false).Length > 0).ToArray();
			foreach (var method in methods)
			{
				var attributes = method.GetCustomAttributes(typeof(TutorialHandler), true);
				foreach (var attribute in attributes)
				{
					// Static handlers are invoked with a null target, instance handlers with this.
					if (((TutorialHandler) attribute).TutorialType == tutorialType)
						yield return method.Invoke(method.IsStatic ? null : this, null);
				}
			}
		}

		/// <summary>
		/// Opens one tutorial dialog for td and waits until it closes, hiding the in-game menu
		/// button group meanwhile. overPowerUpHint lets the dialog open while a booster is active,
		/// but a processing turn still holds it back. With setLayerToDialog false the dialog keeps
		/// its default layer instead of 13.
		/// </summary>
		private IEnumerator<object> ShowTutorial(TutorialData td, bool overPowerUpHint = false, bool setLayerToDialog = true)
		{
			// && binds tighter than ||, so this reads: (booster active and not overPowerUpHint) or
			// turn processing.
			while (gameScreen.IsInBoosterActivatedState && !overPowerUpHint || board.processingTurn)
				yield return null;
			var dialog = gameScreen.NewTutorialDialog(td);
			if (setLayerToDialog)
				dialog.Root.Layer = 13;
			frame["InGameMenu"]["BtnMenuGroup"].RunAnimation("Hide");
			if (td.UnlockHandler != null)
			{
				// When td has an UnlockHandler, the board's TutorialConditionDone callback closes
				// this dialog. The callback clears itself first, so it fires once and cannot close
				// a later dialog.
				board.TutorialConditionDone = () =>
				{
					board.TutorialConditionDone = null;
					dialog.Close();
				};
			}
			// Drops any cell the player had selected before the dialog appeared.
			board.ResetSelectedCell();
			while (!dialog.IsClosed)
				yield return null;
			// Brings the menu group back only after the dialog has closed, pairing with the Hide
			// above.
			frame["InGameMenu"]["BtnMenuGroup"].RunAnimation("Show");
		}

		// Create baking pan molds
		[TutorialHandler(TutorialType.BakingMolds)]
		private IEnumerator<object> TutorialBakingMolds()
		{
			// The mask is a delegate, not a list, so waffle cells are collected each time it is
			// called rather than when td is built; cells locked by a longboard are left out.
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.IsWaffle && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
				Text = "[]Match near all the empty molds in the Baking Pan to fill them with dough and remove it from the board.",
				Highlight = Highlight.None,
			};
			// Returns ShowTutorial's enumerator, so this handler finishes when the dialog closes.
			yield return ShowTutorial(td);
		}

		// Make butter spread
		[TutorialHandler(TutorialType.Butter)]
		private IEnumerator<object> TutorialButter()
		{
			// Masks every cell with butter that a longboard does not lock; no arrow is shown.
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.hasButter && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
				Text = "[]Match over the <sp>butter</sp> to <sp>spread it</sp>.",
				Highlight = Highlight.None,
			};
			yield return ShowTutorial(td);
		}

		// Show desert cells
		[TutorialHandler(TutorialType.Desert)]
		private IEnumerator<object> TutorialDesert()
		{
			// Masks cells whose blocker is Desert, again leaving out cells locked by a longboard.
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.blocked == CellBlocker.Desert && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
				Text = "[]Be careful! Make matches next to the coffee to keep it from boiling over!",
				Highlight = Highlight.None,
			};
			yield return ShowTutorial(td);
		}

		// Release raspberries from Galantine
		[TutorialHandler(TutorialType.Galantine)]
		private IEnumerator<object> TutorialGalantine()
		{
			// Masks cells with IsGalantineEgg set, leaving out cells locked by a longboard.
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.IsGalantineEgg && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
				Text = "[]Make matches next to the jelly to remove it and release raspberries.",
				Highlight = Highlight.None,
			};
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.MakeMatches)]
		private IEnumerator<object> TutorialMakeMatches()
		{
			// Scripted step with fixed coordinates for the level it is written for. Input is
			// limited to (6,1) and (7,1); moving the item at (6,1) into (7,1) lines it up with the
			// highlighted items at (7,2) and (7,3). Match tips are suppressed for the step.
			board.SuppressMatchTips = true;
			var match1 = IV2(6, 1);
			var match2 = IV2(7, 2);
			var match3 = IV2(7, 3);
			var other = IV2(7, 1);
			board.SqeezePlayToCells(match1, other);
			HighlightItems(match1, match2, match3);
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(match1, match2, match3, other),
				UnlockHandler = () =>
				{
					// Runs when the step's unlock condition is met: frees input and clears every
					// highlight.
					board.UnsqeezePlay();
					UnhighlightAllItems();
				},
			};
			// The SO widget's TipsGroup is shown on layer 14 while the dialog is open and set back
			// to layer 0 once it closes.
			var so = gameScreen.Root["SO"];
			so["TipsGroup"].RunAnimation("Show");
			so["TipsGroup"].Layer = 14;
			yield return ShowTutorial(td);
			so["TipsGroup"].Layer = 0;
		}

		[TutorialHandler(TutorialType.MakeMatches2)]
		private IEnumerator<object> TutorialMakeMatches2()
		{
			// Second scripted step: moving the item at (3,1) into (3,2) places it between the
			// highlighted (2,2) and (4,2).
			board.SuppressMatchTips = true;
			var match1 = IV2(3, 1);
			var match2 = IV2(2, 2);
			var match3 = IV2(4, 2);
			var other = IV2(3, 2);
			board.SqeezePlayToCells(match1, other);
			HighlightItems(match1, match2, match3);
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(match1, match2, match3, other),
				UnlockHandler = () =>
				{
					board.UnsqeezePlay();
					UnhighlightAllItems();
				},
			};
			var so = gameScreen.Root["SO"];
			so["TipsGroup"].RunAnimation("Change");
			// When the TipsGroup animation reaches its SwapHere marker, TipsGroup2 plays animation
			// "2"; later steps assign their own action to the same marker.
			so["TipsGroup"].Markers.Find("SwapHere").CustomAction = () =>
				{
					so["TipsGroup2"].RunAnimation("2");
				}
			;
			so["TipsGroup"].Layer = 14;
			yield return ShowTutorial(td);
			so["TipsGroup"].Layer = 0;
		}

		[TutorialHandler(TutorialType.MakeMatches3)]
		private IEnumerator<object> TutorialMakeMatches3()
		{
			// Third scripted step: moving the item at (4,5) into (4,6) completes the row with
			// (2,6) and (3,6).
			board.SuppressMatchTips = true;
			var match1 = IV2(4, 5);
			var match2 = IV2(2, 6);
			var match3 = IV2(3, 6);
			var other = IV2(4, 6);
			board.SqeezePlayToCells(match1, other);
			HighlightItems(match1, match2, match3);
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(match1, match2, match3, other),
				UnlockHandler = () =>
				{
					board.UnsqeezePlay();
					UnhighlightAllItems();
				},
			};
			var so = gameScreen.Root["SO"];
			so["TipsGroup"].RunAnimation("Change");
			so["TipsGroup"].Markers.Find("SwapHere").CustomAction = () =>
				{
					so["TipsGroup2"].RunAnimation("3");
				}
			;
			so["TipsGroup"].Layer = 14;
			yield return ShowTutorial(td);
			so["TipsGroup"].Layer = 0;
			// Last of the match steps: hides the tips group and then yields 2f, which Lime's task
			// runner treats as a wait in seconds.
			so["TipsGroup"].RunAnimation("Hide");
			yield return 2f;
		}

		[TutorialHandler(TutorialType.MakeLine)]
		private IEnumerator<object> TutorialMakeLine()
		{
			// Four-in-a-line step: moving the item at (1,3) into (2,3) fills the gap between rows
			// 1–2 and row 4 of column 2, giving four in a column.
			board.SuppressMatchTips = true;
			var match1 = IV2(1, 3);
			var match2 = IV2(2, 1);
			var match3 = IV2(2, 2);
			var match4 = IV2(2, 4);
			var other = IV2(2, 3);
			board.SqeezePlayToCells(match1, other);
			HighlightItems(match1, match2, match3, match4);
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(match1, match2, match3, match4, other),
				UnlockHandler = () =>
				{
					board.UnsqeezePlay();
					UnhighlightAllItems();
				},
			};
			var so = gameScreen.Root["SO"];
			// TipsGroup2 is set to animation "4" before the tips group is shown, instead of
			// through the SwapHere marker.
			so["TipsGroup2"].RunAnimation("4");
			so["TipsGroup"].RunAnimation("Show");
			so["TipsGroup"].Layer = 14;
			yield return ShowTutorial(td);
			so["TipsGroup"].Layer = 0;
		}

		[TutorialHandler(TutorialType.MakeLine2)]
		private IEnumerator<object> TutorialMakeLine2()
		{
			// Moving the item at (2,4) into (2,5) makes a row with (1,5) and (3,5).
			board.SuppressMatchTips = true;
			var match1 = IV2(2, 4);
			var match2 = IV2(1, 5);
			var match3 = IV2(3, 5);
			var other = IV2(2, 5);
			board.SqeezePlayToCells(match1, other);
			HighlightItems(match1, match2, match3);
			var td = new TutorialData
			{
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(match1, match2, match3, other),
				UnlockHandler = () =>
				{
					board.UnsqeezePlay();
					UnhighlightAllItems();
				},
			};
			var so = gameScreen.Root["SO"];
			so["TipsGroup"].RunAnimation("Change");
			so["TipsGroup"].Markers.Find("SwapHere").CustomAction = () =>
				{
					so["TipsGroup2"].RunAnimation("5");
				}
			;
			so["TipsGroup"].Layer = 14;
			yield return ShowTutorial(td);
			so["TipsGroup"].Layer = 0;
		}

		[TutorialHandler(TutorialType.Goal)]
		private IEnumerator<object> TutorialGoal()
		{
			// The arrow points at the first goal's view; Goals must be non-empty, since First
			// throws on an empty sequence.
			board.SuppressHand = true;
			var goalWidget = gameScreen.Goals.First().View;
			var td = new TutorialData
			{
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = () => goalWidget.CalcPositionInSpaceOf(frame),
			};
			var so = gameScreen.Root["SO"];
			so["TipsGroup"].RunAnimation("Change");
			so["TipsGroup"].Markers.Find("SwapHere").CustomAction = () =>
				{
					so["TipsGroup2"].RunAnimation("6");
				}
			;
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.KbLevelMoves)]
		private IEnumerator<object> KbLevelMoves()
		{
			// Points at the limits widget; the move count in the text is read once, when td is
			// built.
			var limitsGroup = gameScreen.GetLimitsWidget();
			var td = new TutorialData()
			{
				Text = "[]Look! Complete the 3 steps within {0} moves to finish the recipe and add it to your cookbook.".Localize(gameScreen.GetTurnsLeft()),
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = () => limitsGroup.CalcPositionInSpaceOf(frame),
			};
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.MakeKite)]
		private IEnumerator<object> TutorialMakeKite()
		{
			// The search runs again when the handler plays; if no kite move exists then, nothing
			// is shown although the tutorial is already marked shown.
			if (board.FindMatchToMakeKite(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out _))
			{
				board.SqeezePlayToCells(swapCells.ToArray());
				var c0 = swapCells[0];
				var c1 = swapCells[1];
				// For each swap cell, counts match cells in its row or column holding the same
				// kind as that cell's item. The cell with more such matches is the one that moves:
				// counts 3 and 1 move swapCells[0] onto swapCells[1], and a tie moves swapCells[1]
				// onto swapCells[0].
				var vmatchesFirst = matchCells.Count(c => (c.X == c0.X || c.Y == c0.Y) && board.GetCell(c).Item.kind == board.GetCell(c0).Item.kind);
				var vmatchesSecond = matchCells.Count(c => (c.X == c1.X || c.Y == c1.Y) && board.GetCell(c).Item.kind == board.GetCell(c1).Item.kind);
				IntVector2 moveFrom, moveTo;
				if (vmatchesFirst > vmatchesSecond)
				{
					moveTo = swapCells[1];
					moveFrom = swapCells[0];
				}
				else
				{
					moveTo = swapCells[0];
					moveFrom = swapCells[1];
				}
				var td = new TutorialData
				{
					Text = "[]Match 4 in a square to make an \"Umbrella\" bonus.",
					Highlight = SelectFingerHighlight(moveFrom, moveTo),
					HighlightPositionFunc = () => GetCellsCenter(swapCells.ToArray()),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(matchCells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}

		[TutorialHandler(TutorialType.FirstKiteBonus)]
		private IEnumerator<object> TutorialFirstKiteBonus()
		{
			// Limits input to the swap cells, then orients the finger gesture with
			// CalcFromAndToCellsForMatch3 for the Kite bonus.
			if (board.FindMatchToActivateBonus(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out _, BonusType.Kite))
			{
				board.SqeezePlayToCells(swapCells.ToArray());
				CalcFromAndToCellsForMatch3(out var from, out var to, swapCells, matchCells, BonusType.Kite);
				var td = new TutorialData
				{
					Text = "[]Activate the Umbrella by matching it to hit the goal.",
					Highlight = SelectFingerHighlight(from, to),
					HighlightPositionFunc = () => GetCellsCenter(swapCells.ToArray()),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(matchCells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}

		[TutorialHandler(TutorialType.KiteBonusGoal)]
		private IEnumerator<object> TutorialKiteGoal()
		{
			var td = new TutorialData();
			// Expects the BonusKite goal to exist; goal.Target supplies the count shown in the
			// text.
			var goal = gameScreen.GetGoal(GoalType.BonusKite);
			td.Text = "[]Use “Umbrella” bonuses {0} times to complete the goal.".Localize(goal.Target);
			td.Highlight = Highlight.Arrow;
			// Goal widgets are named with a one-based index, so index 0 resolves to
			// frame["Goal01"]; the lookup runs inside the delegate each time a position is
			// requested.
			var goalIdx = gameScreen.Goals.IndexOf(goal);
			td.HighlightPositionFunc =
				() => frame[$"Goal0{goalIdx + 1}"]["GoalTemplate"]["GoalsText"].
					CalcPositionInSpaceOf(frame);
			yield return ShowTutorial(td);
		}

		/// <summary>
		/// Public and untagged, so InvokeTutorial never reaches it and callers yield it directly.
		/// It masks every cell whose item has montpensier set, shows one dialog, then marks
		/// SoupDropOnBoard shown. With no such cells it does nothing and marks nothing.
		/// </summary>
		public IEnumerator<object> SoupDropSpawned()
		{
			var cells = new List<IntVector2>();
			foreach (var cell in board.EnumerateCells())
			{
				if (cell.Item != null && cell.Item.montpensier)
					cells.Add(new IntVector2(cell.X, cell.Y));
			}
			if (cells.Count > 0)
			{
				// The previous SuppressMatchTips value is saved here and put back after the dialog
				// closes.
				bool savedSuppressMatchTips = board.SuppressMatchTips;
				board.SuppressMatchTips = true;
				// The cells are copied into an array once, so the mask stays on the cells found
				// here even if the board changes.
				var arr = cells.ToArray();
				var td = new TutorialData
				{
					Text = "[]Wow, It's a soup drop. You can collect it to get the reward.",
					Highlight = Highlight.None,
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(arr)
				};
				yield return ShowTutorial(td);
				TutorialType.SoupDropOnBoard.SetAsShown();
				board.SuppressMatchTips = savedSuppressMatchTips;
			}
		}

		[TutorialHandler(TutorialType.TimeBonus)]
		private IEnumerator<object> TutorialTimeBonus()
		{
			// The finger animation follows the move's horizontal flag rather than the positions of
			// the swap cells.
			if (board.FindMatchToActivateTimeBonus(out List<IntVector2> matchCells, out List<IntVector2> swapCells, out var move))
			{
				board.SqeezePlayToCells(swapCells.ToArray());
				var td = new TutorialData
				{
					Text = "[]Match food with timers on them to add +5 seconds.",
					Highlight = move.horizontal
						? Highlight.FingerTimebonusHorizontal
						: Highlight.FingerTimebonusVertical,
					HighlightPositionFunc = () => GetCellsCenter(swapCells.ToArray()),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(matchCells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}

		[TutorialHandler(TutorialType.FirstLightningBonus)]
		public IEnumerator<object> TutorialFirstLightningBonus()
		{
			// Requires both a matchable lightning and at least one candidate cell whose item is
			// not a cornerstone; & evaluates both operands.
			var match = board.FindMatchableLightning(
				out IntVector2 lightning, out List<IntVector2> matchableCells, true);
			var c = matchableCells.Any(
				c => board[c.X, c.Y].Item.kind != ItemKind.ItemCornerstoneKind);
			if (match & c)
			{
				// The lightning cell joins the limited and masked cells so the player can move it;
				// the arrow points at that cell alone.
				matchableCells.Add(lightning);
				board.SqeezePlayToCells(matchableCells.ToArray());
				var td = new TutorialData
				{
					Text = "[]Swap the Cleaver with any food to slice ALL food of the same type with one move!",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => GetCellsCenter(lightning),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(matchableCells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}

		[TutorialHandler(TutorialType.TwoLightningsBonus)]
		public IEnumerator<object> TutorialTwoLightningsBonus()
		{
			// Needs at least two cells, and the first two set the gesture: equal Y means a
			// horizontal pair, e.g. (2,4) and (3,4).
			var cells = board.GetTwoAdjacentLightnings();
			if (cells != null && cells.Count > 1)
			{
				var first = cells[0];
				var second = cells[1];
				var horizontal = first.Y == second.Y;
				board.SqeezePlayToCells(cells.ToArray());
				var td = new TutorialData
				{
					Text = "[]Swap two Cleavers to release unlimited Chef’s Power that CLEARS the board!",
					Highlight = horizontal ? Highlight.FingerTo2Lightnings_Horizontal : Highlight.FingerTo2Lightnings_Vertical,
					HighlightPositionFunc = () => GetCellsCenter(cells.ToArray()),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(cells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}


		/// <summary>
		/// match and use first line bonus
		/// </summary>
		[TutorialHandler(TutorialType.FirstLineBonus)]
		private IEnumerator<object> TutorialFirstLineBonus()
		{
			// Same flow as the Kite bonus step, but for horizontal and vertical line bombs; both
			// bonus types are passed to the search and to the direction choice.
			if (board.FindMatchToActivateBonus(
				out List<IntVector2> matchCells, out List<IntVector2> swapCells, out _,
				BonusType.HorizontalBomb, BonusType.VerticalBomb))
			{
				board.SqeezePlayToCells(swapCells.ToArray());
				CalcFromAndToCellsForMatch3(out var from, out var to, swapCells, matchCells,
					BonusType.HorizontalBomb, BonusType.VerticalBomb);
				var td = new TutorialData
				{
					Text = "[]Match the Knife bonus to slice a LINE with one move!",
					Highlight = SelectFingerHighlight(from, to),
					HighlightPositionFunc = () => GetCellsCenter(swapCells.ToArray()),
					UnlockHandler = () => board.UnsqeezePlay(),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(matchCells.ToArray()),
					Skippable = true
				};
				yield return ShowTutorial(td);
			}
		}

		[TutorialHandler(TutorialType.BuyPowerUp)]
		private IEnumerator<object> TutorialBuyPowerUp()
		{
			// Same rule as AddTutorialForNormalLevel: the first Italy-unlocked power-up with a
			// count of zero. If none has zero, FirstOrDefault returns the enum's default value and
			// the button lookup decides whether anything is shown.
			var powerUpType = PowerUps.GetUnlocked(City.Italy).FirstOrDefault(p => PowerUps.GetCount(p) == 0);
			var button = gameScreen.FindButtonForPowerUp(powerUpType);
			if (button != null)
			{
				var td = new TutorialData
				{
					Text = "[]Good tools build good cooking!\nYou can always get more. Just tap the icon.",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay
				};
				// Limits play to no cells and lists only this power-up in AllowedBonusesInSqueeze;
				// the dialog keeps its default layer because setLayerToDialog is false.
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { powerUpType };
				td.Skippable = true;
				yield return ShowTutorial(td, false, false);
			}
		}

		[TutorialHandler(TutorialType.UsingForkBoosterToDropCornerstone)]
		private IEnumerator<object> TutorialUsingForksToDropCornerstones()
		{
			// Two phases: first the arrow points at the Wind button with the booster made free;
			// then, while Wind mode stays active, the player is guided to pick a Plate and then a
			// target cell. Without a button only a console warning is written.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Wind);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Wind };
				gameScreen.MakeBoosterFree(PowerUpType.Wind);
				var td = new TutorialData
				{
					Text = "[]Use the Forks to move a Plate to the bottom so it drops off… EASY!",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay,
					Skippable = true
				};
				yield return ShowTutorial(td);
				// Each pass builds a fresh TutorialData for the current selection state and shows
				// it with overPowerUpHint true, so the booster-activated state does not hold it
				// back.
				while (board.PowerUpMode == PowerUpType.Wind)
				{
					td = new TutorialData();
					List<IntVector2> cellsToSelect;

					// No Plate selected yet: offer every unblocked cell that holds a cornerstone
					// item.
					if (board.windSelectedCell == LogicBoard.InvalidCell)
					{
						cellsToSelect = board.EnumerateCells()
							.Where(c => c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind && c.blocked == CellBlocker.None)
							.Select(c => c.Coordinate).ToList();
						td.Text = "[]Select a Plate you want to drop.";
					}
					else
					{
						// A Plate is selected: offer unblocked cells with a non-negative item kind
						// that are marked cornerstoneTarget, except the selected cell.
						cellsToSelect = board.EnumerateCells().Where(c => c.Item != null &&
							(int)c.Item.kind >= 0 && c.blocked == CellBlocker.None && c.cornerstoneTarget).
							Select(c => c.Coordinate).Except(
							new[] { board.windSelectedCell }).ToList();
						if (cellsToSelect.Count == 0)
						{
							// Fallback when no target is marked: take unblocked cells with a
							// non-negative kind, sort by Y descending and keep five. Y values
							// 3,7,5,7,6,6 sort to 7,7,6,6,5,3, so the cell at Y 3 is dropped.
							// List.Sort is not stable, so the order among equal rows is not fixed.
							cellsToSelect =
								board.EnumerateCells().Where(c => c.Item != null && (int)c.Item.kind >= 0 && c.blocked == CellBlocker.None)
								.Select(c => c.Coordinate).Except(new[] { board.windSelectedCell }).ToList();
							cellsToSelect.Sort((i1, i2) => -i1.Y.CompareTo(i2.Y));
							cellsToSelect = cellsToSelect.Take(5).ToList();
						}
						td.Position = TutorialData.PositionMode.Top;
						td.Text = "[]Select a piece at the board bottom to drop the Plate immediately.";
					}
					HighlightItems(cellsToSelect.ToArray());
					board.SqeezePlayToCells(cellsToSelect.ToArray());
					// An empty allowed list replaces the Wind-only one while cells are being
					// chosen.
					board.AllowedBonusesInSqueeze = new List<PowerUpType>();
					td.HighlightPositionFunc = () => GetCellsCenter(cellsToSelect.ToArray());
					td.BoardCellSizeFunc = CalcCellSize;
					td.BoardCellsMaskFunc = () => CellCoordsList(cellsToSelect.ToArray());
					td.UnlockHandler = () => { board.UnsqeezePlay(); UnhighlightAllItems(); };
					yield return ShowTutorial(td, true);
				}
				// Waits for the power-up mode to clear before the handler ends.
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Console.WriteLine("Warning: button for Wind power-up not found, can't show tutorial");
			}
		}


		[TutorialHandler(TutorialType.LightningBonusGoal)]
		private IEnumerator<object> TutorialLightingBonusGoal()
		{
			var td = new TutorialData();
			var goal = gameScreen.GetGoal(GoalType.BonusLightning);
			// Expects the BonusLightning goal to exist; its Target fills the count, and the arrow
			// finds the goal's text widget by one-based index as in the Kite goal.
			td.Text = "[]Use “Cleaver” bonuses {0} times to complete the goal.".Localize(goal.Target);
			td.Highlight = Highlight.Arrow;
			var goalIdx = gameScreen.Goals.IndexOf(goal);
			td.HighlightPositionFunc =
				() => frame[$"Goal0{goalIdx + 1}"]["GoalTemplate"]["GoalsText"].CalcPositionInSpaceOf(
					frame);
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.BombBonusGoal)]
		private IEnumerator<object> TutorialBombGoal()
		{
			var td = new TutorialData();
			var goal = gameScreen.GetGoal(GoalType.BonusBomb);
			// Expects the BonusBomb goal to exist, like the other bonus-goal handlers.
			td.Text = "[]Use “Fire bomb” bonuses {0} times to complete the goal.".Localize(goal.Target);
			td.Highlight = Highlight.Arrow;
			var goalIdx = gameScreen.Goals.IndexOf(goal);
			td.HighlightPositionFunc =
				() => frame[$"Goal0{goalIdx + 1}"]["GoalTemplate"]["GoalsText"].CalcPositionInSpaceOf(
					frame);
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.LineBonusGoal)]
		private IEnumerator<object> TutorialLineGoal()
		{
			var td = new TutorialData();
			var goal = gameScreen.GetGoal(GoalType.BonusLine);
			// Expects the BonusLine goal to exist; the arrow target is looked up by one-based goal
			// index.
			td.Text = "[]Use Knife “line” bonuses {0} times to complete the goal.".Localize(goal.Target);
			td.Highlight = Highlight.Arrow;
			var goalIdx = gameScreen.Goals.IndexOf(goal);
			td.HighlightPositionFunc =
				() => frame[$"Goal0{goalIdx + 1}"]["GoalTemplate"]["GoalsText"].CalcPositionInSpaceOf(
					frame);
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.OutOfMoves)]
		private IEnumerator<object> TutorialOutOfMoves()
		{
			// The turn count in the text is taken when td is built, not when the dialog opens.
			var limitsGroup = gameScreen.GetLimitsWidget();
			var td = new TutorialData
			{
				Text = "[]Hurry up, you have {0} moves remaining!".Localize(gameScreen.GetTurnsLeft()),
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = () => limitsGroup.CalcPositionInSpaceOf(
					frame)
			};
			yield return ShowTutorial(td);
		}

		// Show ice bombs
		[TutorialHandler(TutorialType.IceBomb)]
		private IEnumerator<object> TutorialIceBomb()
		{
			// Masks valid cells whose item is an ice bomb with turnLimit above zero; IsValidCell
			// is checked before GetCell.
			var td = new TutorialData
			{
				Text = "[7591]Ice bomb tutorial message placeholder",
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					for (var x = 0; x < board.Width; x++)
					{
						for (var y = 0; y < board.Height; y++)
						{
							if (board.IsValidCell(x, y))
							{
								var cell = board.GetCell(x, y);
								if (cell.Item != null && cell.Item.turnLimit > 0 && cell.Item.iceBomb)
									ret.Add(BoardCellPos(x, y));
							}
						}
					}
					return ret;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.ShuffleBonus)]
		private IEnumerator<object> TutorialShuffleBonus()
		{
			// If the button exists, input is limited, only Shuffle is allowed, the booster is made
			// free, and after the dialog the task waits until PowerUpMode is null. Without a
			// button only a console warning is written.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Shuffle);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Shuffle };
				gameScreen.MakeBoosterFree(PowerUpType.Shuffle);
				var td = new TutorialData
				{
					Text = "[3350]Use your free Shuffle boost to mix the gummies.",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc =
						() => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay,
					Skippable = true
				};
				yield return ShowTutorial(td);
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Console.WriteLine("Warning: button for Shuffle power-up not found, can't show tutorial");
			}
		}

		// Show ice cubes
		[TutorialHandler(TutorialType.IceCubes)]
		private IEnumerator<object> TutorialIceCubes()
		{
			// Masks every valid cell whose IsIce is set; IsValidCell guards the GetCell call.
			var td = new TutorialData
			{
				Text = "[2966]Match 3 gummies or more to remove the Ice Cubes or the gummies won't bounce off the board.",
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					for (var x = 0; x < board.Width; x++)
					{
						for (var y = 0; y < board.Height; y++)
						{
							if (board.IsValidCell(x, y) && board.GetCell(x, y).IsIce)
								ret.Add(BoardCellPos(x, y));
						}
					}
					return ret;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		// Show flash-n-paper
		[TutorialHandler(TutorialType.FlashAndPaper)]
		private IEnumerator<object> TutorialFlashAndPaper()
		{
			// Searches again when it plays; with no move, nothing is shown. The second cell is
			// right of leftTop for a horizontal pair and one row further otherwise, e.g. (3,5)
			// horizontal gives (4,5).
			if (!board.FindFlashAndPaperMove(out var leftTop, out var horizontal))
				yield break;
			var rightBottom = horizontal ? leftTop + new IntVector2(1, 0) : leftTop + new IntVector2(0, 1);
			HighlightItems(leftTop, rightBottom);
			// No input limit is applied, so the unlock handler only clears the highlights.
			var td = new TutorialData
			{
				Text = "[2965]Slide a paper to Lightning Strike to remove all of the papers.",
				HighlightPositionFunc = () => GetCellsCenter(leftTop, rightBottom),
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = () => CellCoordsList(leftTop, rightBottom),
				UnlockHandler = () => UnhighlightAllItems(),
				Skippable = true
			};
			yield return ShowTutorial(td);
		}

		// Show regenerating stickers
		[TutorialHandler(TutorialType.RegeneratingSticker)]
		private IEnumerator<object> TutorialEvilStickers()
		{
			// Masks every valid cell whose IsSticker is set.
			var td = new TutorialData
			{
				Text = "[1855]These stickers able to regenerate if you do not clear them fast.",
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					for (var x = 0; x < board.Width; x++)
					{
						for (var y = 0; y < board.Height; y++)
						{
							if (board.IsValidCell(x, y) && board.GetCell(x, y).IsSticker)
								ret.Add(BoardCellPos(x, y));
						}
					}
					return ret;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		// Show breakable walls
		[TutorialHandler(TutorialType.BreakableWalls)]
		private IEnumerator<object> TutorialBreakableWalls()
		{
			var td = new TutorialData
			{
				Text =
					"[6864]You can break these walls making matches in adjacent cells or using boosts.",
				BoardCellsMaskFunc = delegate
				{
					// Switches the board to breakable-only wall detection while collecting points
					// and restores the previous mode in finally, so an exception inside cannot
					// leave the board in that mode.
					var detectionMode = board.DefaultWallDetection;
					board.DefaultWallDetection = LogicBoard.WallDetectionMode.OnlyBreakable;
					try
					{
						var ret = new List<Vector2>();
						for (var x = 0; x < board.Width; x++)
						{
							for (var y = 0; y < board.Height; y++)
							{
								var coord = new IntVector2(x, y);
								// Each cell adds the midpoint of its right wall and of its bottom
								// wall, plus a corner point where a left or right wall meets a
								// wall above or below. Cell (2,3) with a wall on its right adds
								// (3, 3.5).
								if (board.IsWallOnRight(coord))
									ret.Add(BoardCellFloatPos(x + 1, y + 0.5f));
								if (board.IsWallBelow(coord))
									ret.Add(BoardCellFloatPos(x + 0.5f, y + 1));
								if (board.IsWallOnLeft(coord) && board.IsWallAbove(coord))
									ret.Add(BoardCellFloatPos(x, y));
								if (board.IsWallOnLeft(coord) && board.IsWallBelow(coord))
									ret.Add(BoardCellFloatPos(x, y + 1));
								if (board.IsWallOnRight(coord) && board.IsWallAbove(coord))
									ret.Add(BoardCellFloatPos(x + 1, y));
								if (board.IsWallOnRight(coord) && board.IsWallBelow(coord))
									ret.Add(BoardCellFloatPos(x + 1, y + 1));
							}
						}
						return ret;
					}
					finally
					{
						board.DefaultWallDetection = detectionMode;
					}
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		// Show walls
		[TutorialHandler(TutorialType.Walls)]
		private IEnumerator<object> TutorialWalls()
		{
			// Same geometry as the breakable walls, but using the board's current wall detection
			// mode.
			var td = new TutorialData
			{
				Text = "[1854]Walls block gummies and guard them from all boosters.",
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					for (var x = 0; x < board.Width; x++)
					{
						for (var y = 0; y < board.Height; y++)
						{
							var coord = new IntVector2(x, y);
							if (board.IsWallOnRight(coord))
								ret.Add(BoardCellFloatPos(x + 1, y + 0.5f));
							if (board.IsWallBelow(coord))
								ret.Add(BoardCellFloatPos(x + 0.5f, y + 1));
							if (board.IsWallOnLeft(coord) && board.IsWallAbove(coord))
								ret.Add(BoardCellFloatPos(x, y));
							if (board.IsWallOnLeft(coord) && board.IsWallBelow(coord))
								ret.Add(BoardCellFloatPos(x, y + 1));
							if (board.IsWallOnRight(coord) && board.IsWallAbove(coord))
								ret.Add(BoardCellFloatPos(x + 1, y));
							if (board.IsWallOnRight(coord) && board.IsWallBelow(coord))
								ret.Add(BoardCellFloatPos(x + 1, y + 1));
						}
					}
					return ret;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		// Show color blocker
		[TutorialHandler(TutorialType.ColorBlocker)]
		private IEnumerator<object> TutorialColorBlocker()
		{
			var td = new TutorialData
			{
				Text = "Color Blocker tutorial placeholder.",
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = delegate
				{
					// The arrow targets the blocker bomb whose column is nearest column 4:
					// blockers in columns 1 and 6 give |1−4| = 3 and |6−4| = 2, so column 6 wins.
					// The strict < keeps the first one found on ties, in EnumerateBoardCoords
					// order. With no blocker, the invalid cell is passed to BoardCellPos.
					var coord = LogicBoard.InvalidCell;
					foreach (var c in EnumerateBoardCoords())
					{
						var item = board.GetCell(c);
						if (item != null && item.Item != null && item.Item.kind == ItemKind.ItemBlockerBombKind)
						{
							if (!board.IsValidCell(coord) || Math.Abs(c.X - 4) < Math.Abs(coord.X - 4))
								coord = c;
						}
					}
					return BoardCellPos(coord);
				},
				BoardCellsMaskFunc = delegate
				{
					var positions = new List<Vector2>();
					foreach (var c in EnumerateBoardCoords())
					{
						var item = board.GetCell(c);
						if (item != null && item.Item != null && item.Item.kind == ItemKind.ItemBlockerBombKind)
							positions.Add(BoardCellPos(c));
					}
					return positions;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		// Show turn bomb
		[TutorialHandler(TutorialType.TurnBomb)]
		private IEnumerator<object> TutorialTurnBomb()
		{
			// Masks every cell whose item has turnsLeft above zero; no arrow is shown.
			var td = new TutorialData
			{
				Text = "[114]This marble is a bomb. Make a match with it before turn counter reache zero!",
				Highlight = Highlight.None,
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var positions = new List<Vector2>();
					foreach (var c in EnumerateBoardCoords())
					{
						var item = board.GetCell(c);
						if (item != null && item.Item != null && item.Item.turnsLeft > 0)
							positions.Add(BoardCellPos(c));
					}
					return positions;
				},
			};
			yield return ShowTutorial(td);
		}

		// Show cornerstones
		[TutorialHandler(TutorialType.Drop)]
		private IEnumerator<object> TutorialDrop()
		{
			var td = new TutorialData
			{
				Text =
					"[113]Lets collect few souvenirs from our journey!. Make matches below them to drop souvenirs out from the board.",
				Highlight = Highlight.Arrow,
				HighlightPositionFunc = delegate
				{
					// Same column-4 rule as the color blocker, applied to cornerstone items.
					var coord = LogicBoard.InvalidCell;
					foreach (var c in EnumerateBoardCoords())
					{
						var item = board.GetCell(c);
						if (item != null && item.Item != null &&
							item.Item.kind == ItemKind.ItemCornerstoneKind)
						{
							if (!board.IsValidCell(coord) ||
								Math.Abs(c.X - 4) < Math.Abs(coord.X - 4))
							{
								coord = c;
							}
						}
					}
					return BoardCellPos(coord);
				},
				BoardCellsMaskFunc = delegate
				{
					var positions = new List<Vector2>();
					foreach (var c in EnumerateBoardCoords())
					{
						var item = board.GetCell(c);
						if (item != null && item.Item != null && item.Item.kind == ItemKind.ItemCornerstoneKind)
							positions.Add(BoardCellPos(c));
					}
					return positions;
				},
				BoardCellSizeFunc = CalcCellSize
			};
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.WaterfallBonus)]
		private IEnumerator<object> TutorialWaterfallBonus()
		{
			// Same flow as the Shuffle presentation, for Waterfall: limit input, allow only this
			// booster, make it free, show, then wait for PowerUpMode to clear.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Waterfall);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Waterfall };
				gameScreen.MakeBoosterFree(PowerUpType.Waterfall);
				var td = new TutorialData
				{
					Text = "[111]Waterfall helps to drop conerstones.",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay,
					Skippable = true
				};
				yield return ShowTutorial(td);
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Console.WriteLine("Warning: button for Waterfall power-up not found, can't show tutorial");
			}
		}

		// Show chains
		[TutorialHandler(TutorialType.Chains)]
		private IEnumerator<object> TutorialChains()
		{
			var td = new TutorialData()
			{
				Text = "[]Break a chain by matching food of the same type horizontally or vertically.",
				Highlight = Highlight.None,
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.blocked == CellBlocker.Chain)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
				HighlightPositionFunc = () =>
				{
					// The arrow goes to the mean centre of all chain cells; with none it returns
					// (-500, -500).
					var firstLimit3 = new List<IntVector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.blocked == CellBlocker.Chain)
							firstLimit3.Add(coord);
					}
					if (firstLimit3.Count <= 0)
						return Vector2.One * -500;
					return GetCellsCenter(firstLimit3.ToArray());
				}
			};
			yield return ShowTutorial(td);
		}

		[TutorialHandler(TutorialType.Trash)]
		private IEnumerator<object> TutorialTrash()
		{
			var td = new TutorialData
			{
				Text = "[]Remove Waste Paper by making any match next to it.",
				Highlight = Highlight.None,
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						// The null-conditional skips missing and empty cells in one test.
						if (item?.Item != null && item.Item.IsTrash && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
			};
			yield return ShowTutorial(td);
		}

		// Remove stickers
		[TutorialHandler(TutorialType.Stickers)]
		private IEnumerator<object> TutorialStickers()
		{
			var td = new TutorialData
			{
				Text = "[109]Sticker prevents marbles from falling down. Make a match around the Sticker to remove it.",
				Highlight = Highlight.None,
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						// Masks cells with IsObstacle set that a longboard does not lock.
						if (item != null && item.IsObstacle && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
			};
			yield return ShowTutorial(td);
		}

		// Use earthquake
		[TutorialHandler(TutorialType.EarthquakeBonus)]
		private IEnumerator<object> TutorialEarthquakeBonus()
		{
			// Earthquake presentation: same sequence of limit, allow, make free, show and wait as
			// the other booster handlers.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Earthquake);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Earthquake };
				gameScreen.MakeBoosterFree(PowerUpType.Earthquake);
				var td = new TutorialData()
				{
					Text = "[107]Earthquake removes few marbles from the board and clears tiles. Activate it!",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay,
					Skippable = true
				};
				yield return ShowTutorial(td);
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Console.WriteLine("Warning: button for Earthquake power-up not found, can't show tutorial");
			}
		}

		// Use stripes
		[TutorialHandler(TutorialType.StripesBonus)]
		private IEnumerator<object> TutorialStripesBonus()
		{
			// Stripes presentation: same sequence as Earthquake, waiting after the dialog until
			// PowerUpMode is null.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Stripes);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Stripes };
				gameScreen.MakeBoosterFree(PowerUpType.Stripes);
				var td = new TutorialData
				{
					Text = "[106]Press the bonus button to activate it, then make a horizontal or vertical slide on any marble to turn it to an Energy Token.",
					Highlight = Highlight.Arrow,
					HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
					UnlockHandler = board.UnsqeezePlay,
					Skippable = true
				};
				yield return ShowTutorial(td);
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Console.WriteLine("Warning: button for Stripes power-up not found, can't show tutorial");
			}
		}

		// Use shovel
		[TutorialHandler(TutorialType.ShovelBonus)]
		private IEnumerator<object> TutorialShovelBonus()
		{
			// Two phases: point at the free Shovel button, then limit play to the fixed cell (4,3)
			// and ask the player to tap it, opening the second dialog with overPowerUpHint true.
			// The task then waits for PowerUpMode to clear. Without a button the warning goes to
			// Logger.
			var button = gameScreen.FindButtonForPowerUp(PowerUpType.Shovel);
			if (button != null)
			{
				board.SqeezePlayToCells();
				board.AllowedBonusesInSqueeze = new List<PowerUpType> { PowerUpType.Shovel };
				gameScreen.MakeBoosterFree(PowerUpType.Shovel);
				var td =
					new TutorialData
					{
						Text = "[104]Use shovel to remove a marble and a tile under it. Activate it now!",
						Highlight = Highlight.Arrow,
						HighlightPositionFunc = () => button.CalcPositionInSpaceOf(frame),
						UnlockHandler = board.UnsqeezePlay
					};
				yield return ShowTutorial(td);
				// The target cell is fixed, so this step fits only a level where (4,3) holds an
				// item; HighlightItems dereferences it unchecked.
				var cell = new IntVector2(4, 3);
				HighlightItems(cell);
				board.SqeezePlayToCells(cell);
				board.AllowedBonusesInSqueeze = new List<PowerUpType>();
				td = new TutorialData
				{
					Text = "[]Tap on the highlighted cell",
					HighlightPositionFunc = () => GetCellsCenter(cell),
					BoardCellSizeFunc = CalcCellSize,
					BoardCellsMaskFunc = () => CellCoordsList(cell),
					UnlockHandler = () => { board.UnsqeezePlay(); UnhighlightAllItems(); }
				};
				yield return ShowTutorial(td, true);
				while (board.PowerUpMode != null)
					yield return null;
			}
			else
			{
				Logger.Write("Warning: button for Shovel power-up not found, can't show tutorial");
			}
		}

		// Show covered tiles
		[TutorialHandler(TutorialType.CoveredTiles)]
		private IEnumerator<object> TutorialCoveredTiles()
		{
			// Masks cells with armour above zero that a longboard does not lock; no arrow is
			// shown.
			var td = new TutorialData
			{
				Text = "[103]You have a new goal for the next level: clear those tiles to win.",
				Highlight = Highlight.None,
				BoardCellSizeFunc = CalcCellSize,
				BoardCellsMaskFunc = delegate
				{
					var ret = new List<Vector2>();
					foreach (var coord in EnumerateBoardCoords())
					{
						var item = board.GetCell(coord);
						if (item != null && item.armour > 0 && !item.isLockedByLongboard)
							ret.Add(BoardCellPos(coord));
					}
					return ret;
				},
			};
			yield return ShowTutorial(td);
		}
	}
}
