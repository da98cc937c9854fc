/*
 * Keeps a board's wall grids and countdown queues of wall cells, and hands back cells whose timers
 * run out. BaffleWallsBoard owns two Wall grids, a grid of wave timers and two BreakList queues.
 * Callers tick UpdateWave and each queue's Execute with a frame delta and act on the cells they
 * yield.
 */
namespace Match
{
	public class BreakList
	{
		private class ListItem
		{
			public Lime.IntVector2 Position;
			public float timer;
		}

		public void Add(Lime.IntVector2 position, float time)
		{
			list.Add(new ListItem { Position = position, timer = time });
		}

		/// <summary>
		/// Timers only drop while the result is being enumerated, so a loop that stops early leaves
		/// the remaining items untouched. Walking backwards keeps RemoveAt from shifting items not
		/// yet visited.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Lime.IntVector2> Execute(float delta)
		{
			for (int i = list.Count - 1; i >= 0; i--) {
				list[i].timer -= delta;
				if (list[i].timer <= 0) {
					var pos = list[i].Position;
					list.RemoveAt(i);
					yield return pos;
				}
			}
		}

		public bool IsEmpty()
		{
			return list.Count == 0;
		}

		private System.Collections.Generic.List<ListItem> list = new System.Collections.Generic.List<ListItem>();
	}// class BreakList

	public class BaffleWallsBoard
	{
		int width;
		int height;

		public Wall[,] verticalWalls;
		public Wall[,] horizontalWalls;

		public float[,] waveTimers;

		public BreakList verticalBreakList = new BreakList();
		public BreakList horizontalBreakList = new BreakList();

		public BaffleWallsBoard(int width, int height)
		{
			this.width = width;
			this.height = height;
			verticalWalls = new Wall[width, height];
			horizontalWalls = new Wall[width, height];
			waveTimers = new float[width, height];
		}

		public bool AreBreakListsEmpty()
		{
			return verticalBreakList.IsEmpty() && horizontalBreakList.IsEmpty();
		}

		public System.Collections.Generic.IEnumerable<Lime.IntVector2> UpdateWave(float delta)
		{
			var width = waveTimers.GetLength(0);
			var height = waveTimers.GetLength(1);
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; ++y) {
					// Only positive timers tick, so a cell is yielded once, when its timer crosses
					// to zero or below, and then stays idle.
					if (waveTimers[x, y] > 0) {
						waveTimers[x, y] -= delta;
						if (waveTimers[x, y] <= 0) {
							yield return new Lime.IntVector2(x, y);
						}
					}
				}
			}
		}

		public System.Collections.Generic.IEnumerable<Wall> Enumerate()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; ++y) {
					yield return verticalWalls[x, y];
					yield return horizontalWalls[x, y];
				}
			}
		}
	}// class BaffleWallsBoard

}// namespace Match
