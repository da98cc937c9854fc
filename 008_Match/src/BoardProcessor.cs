/*
 * Groups board cells into 4-connected regions of cells accepted by a caller's predicate. It uses
 * two-pass connected-component labelling with a union-find of Label objects. FindConnectedItems
 * scans the board row by row and gives each selected cell a provisional label, either taken from
 * its labelled neighbours or newly created. It merges neighbouring labels that meet.
 * AggregateLabels then resolves every provisional label to its root and collects the cells under
 * it.
 */
namespace Match
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using Lime;

	public class BoardProcessor
	{
		private readonly Cell[,] cells;

		private readonly int height;

		private readonly int width;

		private readonly IntVector2[] adjacentOffsets = new IntVector2[]
		{
			new IntVector2(-1, 0),
			new IntVector2(1, 0),
			new IntVector2(0, -1),
			new IntVector2(0, 1),
		};

		public BoardProcessor(Board board)
		{
			width = board.Width;
			height = board.Height;
			cells = board.Cells;
		}

		public Dictionary<int, List<Cell>> FindConnectedItems(Func<Cell, bool> itemSelector)
		{
			// Label 0 means unselected; real labels start at 1.
			var labels = new int[width, height];
			var lastLabel = 0;
			var allLabels = new Dictionary<int, Label>();
			
			for (var j = 0; j < labels.GetLength(1); j++)
			{
				for (var i = 0; i < labels.GetLength(0); i++)
				{
					var cell = cells[i, j];
					if (cell == null || !itemSelector(cell)) continue;

					// Only the left and upper neighbours can carry a label yet, because cells to
					// the right and below are visited later and are still 0.
					var adjacentLabels = GetAdjacentLabels(labels, i, j);
					int candidateLabel;
					if (adjacentLabels.Any())
					{
						// Example: a cell with label 3 above and label 5 to its left takes 3, and
						// the roots of 3 and 5 are joined, so both regions later aggregate under
						// one root name.
						candidateLabel = adjacentLabels.Min(adjacent => allLabels[adjacent].GetRoot().Name);
						var minLabel = allLabels[candidateLabel].GetRoot();
						foreach (var adjLabel in adjacentLabels.Where(adjLabel => minLabel.Name != allLabels[adjLabel].GetRoot().Name))
						{
							allLabels[adjLabel].GetRoot().Join(minLabel);
							// Join may make either root the new root, so the merged root is
							// re-read before the remaining neighbours are compared against it.
							minLabel = minLabel.GetRoot();
						}
					}
					else
					{
						candidateLabel = ++lastLabel;
						allLabels.Add(candidateLabel, new Label(candidateLabel));
					}
					// The stored label may no longer be a root; AggregateLabels resolves it.
					labels[i, j] = candidateLabel;
				}
			}

			return AggregateLabels(labels, allLabels);
		}

		/// <summary>
		/// Union-find node: Root points to the parent, and Rank bounds tree height for union by
		/// rank.
		/// </summary>
		class Label
		{
			public Label(int Name)
			{
				this.Name = Name;
				Root = this;
				Rank = 0;
			}

			public int Name { get; set; }

			public Label Root { get; set; }

			public int Rank { get; set; }

			/// <summary>
			/// Walks parent links to the node that is its own root, then points this node directly
			/// at it. Nodes in between are not updated.
			/// </summary>
			public Label GetRoot()
			{
				var root = this;
				var current = Root;
				while (root != current)
				{
					root = current;
					current = current.Root;
				}
				Root = current;
				return Root;
			}

			/// <summary>
			/// Must be called on a root with another root as the argument. The lower-ranked one is
			/// attached beneath the other; on a tie, root2 becomes the root and its rank grows by
			/// one.
			/// </summary>
			public void Join(Label root2)
			{
				if (root2.Rank < Rank)
				{
					root2.Root = this;
				}
				else
				{
					Root = root2;
					if (Rank == root2.Rank)
					{
						root2.Rank++;
					}
				}
			}
		}

		private Dictionary<int, List<Cell>> AggregateLabels(int[,] labels, Dictionary<int, Label> allLabels)
		{
			var result = new Dictionary<int, List<Cell>>();
			for (var j = 0; j < labels.GetLength(1); j++)
			{
				for (var i = 0; i < labels.GetLength(0); i++)
				{
					var label = labels[i, j];
					if (label == 0) continue;
					// Result keys are root names, so they need not be consecutive. Each list holds
					// its cells in row-major order.
					label = allLabels[label].GetRoot().Name;
					if (!result.ContainsKey(label))
					{
						result[label] = new List<Cell>();
					}
					result[label].Add(cells[i, j]);
				}
			}
			return result;
		}

		private List<int> GetAdjacentLabels(int[,] labels, int x, int y)
		{
			var adjacentLabels = new List<int>();
			foreach (var offset in adjacentOffsets)
			{
				var current = new IntVector2(x + offset.X, y + offset.Y);
				if (current.X < 0 || current.X >= width || current.Y < 0 || current.Y >= height) continue;
				var label = labels[current.X, current.Y];
				if (label != 0)
				{
					adjacentLabels.Add(label);
				}
			}
			return adjacentLabels;
		}
	}
}
