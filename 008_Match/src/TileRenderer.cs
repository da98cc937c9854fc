using System;
using System.Collections.Generic;
using System.Linq;

#if ANDROID
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
#endif

using Yuzu;
using Lime;

namespace Match
{
	public class TileRenderer
	{
		public class BlockData
		{
			public int X;
			public int Y;
			public Widget Widget;
			public Widget TileMask;
			public Image RenderImage;
		}

		/// <summary>
		/// Cells per block side; SetSize and the block lookups divide by it.
		/// </summary>
		public const int BlockSize = 9;

		private int blocksWidth;
		private int blocksHeight;
		private BlockData[,] blocks;

		private readonly Widget template;

		public TileRenderer(Widget template)
		{
			this.template = template;
		}

		public void SetSize(int width, int height)
		{
			blocksWidth = (width / 9f).Ceiling();
			blocksHeight = (height / 9f).Ceiling();
			blocks = new BlockData[blocksWidth, blocksHeight];
			for (int i = 0; i < blocksWidth; i++)
			{
				for (int j = 0; j < blocksHeight; j++)
				{
					var newWidget = template.Clone<Widget>();
					blocks[i, j] = new BlockData
					{
						X = i,
						Y = j,
						Widget = newWidget,
						TileMask = newWidget["TileMask"],
						RenderImage = newWidget["Render"] as Image
					};
				}
			}
		}

		public IEnumerable<BlockData> EnumerateBlocks()
		{
			for (int w = 0; w < blocksWidth; w++)
			{
				for (int h = 0; h < blocksHeight; h++)
				{
					yield return blocks[w, h];
				}
			}
		}

		public Widget GetBlockWidget(int tileX, int tileY)
		{
			var idxX = ((tileX + 1) / 9f).Ceiling() - 1;
			var idxY = ((tileY + 1) / 9f).Ceiling() - 1;
			return blocks[idxX, idxY].Widget;
		}

		public Vector2 BlockOffset(int tileX, int tileY)
		{
			var idxX = ((tileX + 1) / 9f).Ceiling() - 1;
			var idxY = ((tileY + 1) / 9f).Ceiling() - 1;
			return new Vector2(idxX * 9, idxY * 9) * LogicBoard.CellSize;
		}

		public void UpdateSize()
		{
			foreach (var block in EnumerateBlocks())
			{
				var widget = block.Widget;
				var mask = block.TileMask;
				var img = block.RenderImage;

				widget.Visible = mask.Nodes.Count > 0;
				Vector2 p1 = mask.Size, p2 = Vector2.Zero;
				bool nodesExist = false;
				foreach (Node node in mask.Nodes)
				{
					var w = node as Widget;
					if (w == null)
						continue;
					p1.X = Math.Min(w.Position.X, p1.X);
					p1.Y = Math.Min(w.Position.Y, p1.Y);
					p2.X = Math.Max(w.Position.X, p2.X);
					p2.Y = Math.Max(w.Position.Y, p2.Y);
					nodesExist = true;
				}
				if (nodesExist)
				{
					p1 -= LogicBoard.CellSize;
					p2 += LogicBoard.CellSize;
					p1.X = p1.X.Max(0f);
					p1.Y = p1.Y.Max(0f);
					p2.X = p2.X.Min(mask.Width);
					p2.Y = p2.Y.Min(mask.Height);
					img.Position = p1;
					img.Size = p2 - p1;
					img.UV0 = p1 / mask.Size;
					img.UV1 = p2 / mask.Size;
				}
			}
		}
	}
}
