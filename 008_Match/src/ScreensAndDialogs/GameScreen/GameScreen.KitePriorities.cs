/*
 * Scores a board cell as a kite target by adding a weight for each unfinished goal that the cell
 * can advance. For drop goals it also runs a bounded recursive search up the fall sources to a
 * cornerstone. It starts the camera animation and loads the level's extra animation scene into
 * SOContainer, taking the drop, match-around and hidden-object templates out of it.
 * SetupExtraAnimation does nothing once SOContainer has children, so calling it again adds
 * nothing.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Lime;
using LetsEat.Scenes;

namespace Match.ScreensAndDialogs.GameScreen
{
	public partial class GameScreen : Dialog
	{
		/// <summary>
		/// Weight added for each matching marble or resource goal, half the 10 most other goals
		/// add.
		/// </summary>
		const int RESOURCE_WEIGHT = 5;

		/// <summary>
		/// Adds up a weight for each incomplete goal the cell serves and sets type to the last goal
		/// that added one. A null cell returns 0. Example: an armoured cell holding a horizontal
		/// bomb with BonusLine and Tile both open scores 10 + 10 = 20, and type becomes whichever
		/// of the two comes later in Goals.
		/// </summary>
		int CalcGoalBasedCellPriorityForKite (int x, int y, out GoalType type)
		{
			// -1 stands for no goal and stays when nothing contributes.
			type = (GoalType)(-1);
			Cell cell = board [x, y];
			var pos = new IntVector2 (x, y);
			int prio = 0;
			if (cell == null)
				return prio;
			foreach (var g in Goals)
				if (!g.IsCompleted) {
					switch (g.Type) {
					// These goals are location-independent
						case GoalType.Score:
						case GoalType.Moves:
						case GoalType.Butter:
						break;
						
					case GoalType.HiddenObject:
						// Hidden objects count only on armoured cells, and the break stops one
						// cell from scoring twice when uncovered objects overlap.
						if (cell.armour > 0) {
							for (int j = 0; j < board.HiddenObjects.Count; j++) {
								HiddenObject hiddenObject = board.HiddenObjects [j];
								if (!hiddenObject.IsCollected && hiddenObject.Contains (pos)) {
									prio += 20;
									type = g.Type;
									break;
								}
							}
						}
						break;
					case GoalType.Drop:
						// A cornerstone sitting on a blocked cell scores 100.
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind && cell.blocked != CellBlocker.None) {
							prio += 100;
							type = g.Type;
						}
						// Cells up to 10 fall steps from a cornerstone add 11 - d, so two steps
						// add 9. d of 0 or -1 adds nothing, and this bonus leaves type unchanged.
						int d = CalcDistanceToCornerstone (new IntVector2 (x, y), 10);
						if (d > 0)
							prio += 11 - d;
						break;
					case GoalType.MatchAround:
						for (int j = 0; j < board.MatchArounds.Count; j++) {
							if (board.MatchArounds [j].Contains (pos)) {
								prio += 10;
								type = g.Type;
								break;
							}
						}
						break;
					// Each resource or marble goal gives RESOURCE_WEIGHT to cells whose item is
					// the marble kind paired with it here.
					case GoalType.Res1:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble1) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Res3:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble2) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Res2:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble3) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble1:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble4) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble2:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble5) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble3:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble6) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble4:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble7) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble5:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble8) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble6:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble9) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble7:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble10) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.Marble8:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemMarble11) {
							prio += RESOURCE_WEIGHT;
							type = g.Type;
						}
						break;
					case GoalType.BonusLine:
						if (cell.Item != null) {
							if (cell.Item.bonus == BonusType.HorizontalBomb || cell.Item.bonus == BonusType.VerticalBomb) {
								prio += 10;
								type = g.Type;
							}
						}
						break;
					case GoalType.BonusBomb:
						if (cell.Item != null && cell.Item.bonus == BonusType.AreaBomb) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.BonusKite:
						if (cell.Item != null && cell.Item.bonus == BonusType.Kite) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.BonusLightning:
						if (cell.Item != null && cell.Item.kind == ItemKind.ItemFlashBombKind) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Trash:
						if (cell.Item != null && cell.Item.IsTrash) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Obstacle:
						if (cell.IsObstacle) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Tile:
						if (cell.armour > 0) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Eggs:
						if (cell.IsGalantineEgg) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Waffle:
						if (cell.IsWaffle && !cell.IsWaffleFull) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Ice:
						if (cell.IsIce) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Wall:
						// Counts the cell if any breakable wall touches it.
						if (board.IsAnyWallAround (cell.X, cell.Y, LogicBoard.WallDetectionMode.OnlyBreakable)) {
							prio += 10;
							type = g.Type;
						}
						break;
					case GoalType.Desert:
						if (cell.blocked == CellBlocker.Desert) {
							prio += 10;
							type = g.Type;
						}
						break;
					default:
						// Any goal type without a case throws, so a new GoalType needs a case
						// here.
						throw new Lime.Exception (string.Format ("Forgotten goal type: {0}", g.Type));
					}
				}
			// A montpensier item adds 1 even when no goal applies, so such a cell outranks an
			// otherwise equal one.
			if (cell.Item != null) {
				if (cell.Item.montpensier) {
					prio += 1;
				}
			}
			return prio;
		}

		/// <summary>
		/// Returns 0 if pos holds a cornerstone and -1 if none is reached within maxSteps.
		/// Otherwise it returns the fewest steps through fall sources that are not cut off by an
		/// unbreakable wall. Example: a cornerstone two cells up the fall path gives 1 from the
		/// neighbour, so 2 here. There is no visited set, so only maxSteps bounds the work.
		/// </summary>
		private int CalcDistanceToCornerstone (IntVector2 pos, int maxSteps)
		{

			Cell cell = board.GetCell (pos);

			// If the cell contains cornerstone
			if (cell != null && cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind) {
				return 0;
			}

			// If there's no cell or it doesn't fall or there's no more steps, cancel search
			if (cell == null || cell.blocked != CellBlocker.None || maxSteps == 0) {
				return -1;
			}

			int distance = -1;
			foreach (var d in DirectionHelpers.Enumerate (cell.FallSources)) {
				if (!board.IsWallOnDirection (pos, d, LogicBoard.WallDetectionMode.OnlyUnbreakable)) {
					// If there's a fall source, recurse a bit further
					var d2c = CalcDistanceToCornerstone (pos + d.ToIntVector (), maxSteps - 1);
					// Saving one of the shortest paths
					if (d2c >= 0) {
						// Keeps the smallest distance found among all fall directions.
						if (distance == -1 || (d2c + 1) < distance) {
							distance = d2c + 1;
						}
					}
				}
			}

			return distance;
		}

		/// <summary>
		/// Shows and starts the camera node and returns the widget from the board placeholder's
		/// mixer effect to the caller.
		/// </summary>
		Widget RunHeavenNinjaAnimation()
		{
			Root["CameraHeavenNinja"].Visible = true;
			Root["CameraHeavenNinja"].RunAnimation("Start");
			return KumquatRoot._BoardPlaceholder.RunAnimationMixerFX();
		}

		void SetupExtraAnimation()
		{
			if (!String.IsNullOrEmpty (Info.extraAnimation) && Root["SOContainer"].Nodes.Count == 0) {
				Lime.Widget extraAnimationContainer;
				Lime.Widget obstacle = null;
				// A "KB/" prefix loads a stage from the location's KBAniBack bundle. The rest of
				// the name must match the pattern, e.g. "01_Park_Stage_2" gives scene "01_Park"
				// and stage node "Stage_2".
				bool unloadNode = Info.extraAnimation.StartsWith ("KB/");
				Lime.Frame animationNode = null;
				if (unloadNode) {
					var animationName = Info.extraAnimation.Substring (3);
					Regex regex = new Regex (@"(\d\d_.*)_(Stage_\d*)");
					var match = regex.Match (animationName);
					if (!match.Success)
						throw new InvalidOperationException (
							$"Invalid extra animation name {animationName}");
					
					string animationBackName = match.Groups [1].Value;
					string StageName = match.Groups [2].Value;

					var location_path = city.GetPath ();

					animationNode = (Lime.Frame)Node.CreateFromAssetBundle (location_path + "KBAniBack/" + animationBackName);
					var stage = animationNode [StageName] as Lime.Widget;
					extraAnimationContainer = stage ["Animation/SO"];
					obstacle = stage;
					// Detaches the SO parent so it outlives the disposal of animationNode below.
					extraAnimationContainer.Parent.Unlink ();
				} else {
					// Otherwise the scene comes from the city's extra animation path, and SO's
					// parent serves as the template source.
					extraAnimationContainer = (Lime.Frame)Node.CreateFromAssetBundle (city.ExtraAnimationsScenePath (Info.extraAnimation))["SO"];
					obstacle = extraAnimationContainer.Parent as Lime.Frame;
					extraAnimationContainer.Parent.Unlink ();
					KumquatRoot._SOGoalGroup.RunAnimationShown ();
				}

				// Each template is detached for later reuse and stays null when the node is
				// missing.
				dropTemplate = obstacle.TryFind<Lime.Image> ("Drop/Drop");
				dropTemplate?.Unlink();
				matchAroundTemplate = obstacle.TryFind<Lime.Widget> ("MatchAround")?.FirstChild as Lime.Widget;
				matchAroundTemplate?.Unlink ();
				hiddenObjectTemplate = obstacle.TryFind<Lime.Frame> ("HiddenObject");
				hiddenObjectTemplate?.Unlink ();

				// Frees the loaded KB frame only after the kept nodes have been unlinked from it.
				if (unloadNode && animationNode != null)
					animationNode.Dispose ();

				extraAnimationContainer.Visible = true;
				extraAnimationContainer.TryRunAnimation ("0");
				// Adds SO's parent to SOContainer, then re-runs the orientation layout so it is
				// placed correctly.
				Root["SOContainer"].AddNode (extraAnimationContainer.Parent);
				OnOrientationChanged ();
			}
		}

	}
}
