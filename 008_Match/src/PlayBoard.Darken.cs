/*
 * Runs a coroutine that waits for the board to go idle, fades the overlay factor up, fades out and
 * clears the cornerstone target widgets, waits out the game-screen lock, fades the overlay back
 * down, and redraws the targets if any existed; a static predicate decides shovel breakability.
 */
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match
{
	public partial class PlayBoard : Board
	{
		IEnumerator<object> DarkenBoardTask()
		{
			SuppressMatchTips = true;

			// Idle means a frame exists with at most one task, no turn is processing, and no break
			// or marble animation runs.
			yield return Task.WaitWhile(() =>
				frame == null ||
				frame.Tasks.Count > 1 ||
				processingTurn ||
				breakAnims.Count > 0 ||
				marbleAnims.Nodes.Any(n => n.IsRunning)
			);

			foreach (var t in Task.SinMotion(0.25f, 0, 1))
			{
				renderFieldOverBoardFactor = t;
				yield return null;
			}

			// Captured before the clear so the targets can be shown again afterwards.
			var anyTargets = anims.FindNode("CornerstoneTargets").Nodes.Any();

			foreach (var t in Task.SinMotion(0.25f, 1, 0))
			{
				anims.FindNode("CornerstoneTargets").Nodes.OfType<Widget>().ToList().ForEach(n => n.Opacity = t);
				yield return null;
			}

			anims.FindNode("CornerstoneTargets").Nodes.Clear();
			yield return Task.WaitWhile(() => LockedByGameScreen);

			SuppressMatchTips = false;

			foreach (var t in Task.SinMotion(0.25f, 1, 0))
			{
				renderFieldOverBoardFactor = t;
				yield return null;
			}

			if (anyTargets)
				ShowCornerstoneTargets();
		}

		public static bool IsBreakableByShovel(Cell cell)
		{
			// A cornerstone with nothing on top is never shovel-breakable.
			var isCornerstone = (cell.Item != null && cell.Item.kind == ItemKind.ItemCornerstoneKind &&
				!cell.IsIce && !cell.IsChained && cell.armour == 0 && !cell.IsGalantine);
			var isFullWaffle = cell.IsWaffle && cell.IsWaffleFull;
			var isDesert = (cell.blocked == CellBlocker.DeepDesert);

			// Empty unarmoured cells, squeezed, deep-desert, full-waffle and match-around cells
			// are also excluded.
			return (
				!((cell.blocked == CellBlocker.None && cell.Item == null && cell.armour == 0) ||
				cell.isSqueezed || isDesert || isFullWaffle || cell.IsMatchAround) && !isCornerstone
			);
		}
	}
}
