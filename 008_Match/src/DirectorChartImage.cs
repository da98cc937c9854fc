/*
 * Draws a debug chart of helper values over the top fifth of a frame attached to a parent.
 * RegisterHelper records values tagged with the current turn, and RegisterTurn moves to a new
 * turn. Render draws the most recent values as a red line with yellow marks at turn changes,
 * stretching its vertical range to fit the drawn values.
 */
using System.Linq;
using Lime;
using Yuzu.Util;

namespace Match
{
	internal class DirectorChartImage
	{
		private struct Pair
		{
			public float Helper;
			public int Turn;
			
			public Pair(int turn, float helper)
			{
				Turn = turn;
				Helper = helper;
			}
		}

		private int turnNumber;
		private readonly Frame frame;
		private readonly System.Collections.Generic.List<Pair> values = new System.Collections.Generic.List<Pair>();
		private float min = -0.1f;
		private float max = 0.1f;
		/// <summary>
		/// Shared by every chart instance; while false, Render draws nothing but values are still
		/// recorded.
		/// </summary>
		public static bool Enabled;

		public DirectorChartImage(Frame parent)
		{
			frame = new Frame();
			frame.Size = parent.Size;
			frame.Anchors = Anchors.LeftRightTopBottom;
			frame.PushToNode(parent);
			frame.AddEventOnRendered(Render);
		}

		public void RegisterHelper(float helper)
		{
			values.Add(new Pair(turnNumber, helper));
		}

		public void RegisterTurn(int turnNumber)
		{
			this.turnNumber = turnNumber;
			if (values.Any()) {
				// Repeats the last helper value at the new turn so the line continues level across
				// the turn boundary; nothing is added before the first helper.
				values.Add(new Pair(turnNumber, values[values.Count - 1].Helper));
			}
		}

		private void Render()
		{
			if (!Enabled) {
				return;
			}
			Lime.RendererWrapper.Current.Blending = Blending.Alpha;
			Lime.RendererWrapper.Current.Shader = ShaderId.Diffuse;
			var height = frame.Height * 0.2f;
			var step = 10;
			// Only the newest floor(width / 10) values are drawn, spaced 10 units apart.
			var elementsCount = (frame.Width / step).Floor();
			Lime.RendererWrapper.Current.DrawRect(0f, 0f, frame.Width, height, new Color4(75, 75, 75, 75));
			var linePosV = (1 + min / (max - min)) * height;
			Lime.RendererWrapper.Current.DrawLine(0, linePosV, frame.Width, linePosV, Color4.Yellow, 1);
			var begin = System.Math.Max(0, values.Count - elementsCount);
			var lastTurn = 0;
			for (var i = begin; i < values.Count; i++) {
				var pair = values[i];
				var x = (i - begin) * step;
				// The range grows to include each drawn value and never shrinks, so an early spike
				// keeps later values compressed.
				max = Mathf.Max(max, pair.Helper);
				min = Mathf.Min(min, pair.Helper);
				var currentY = (1 - (pair.Helper - min) / (max - min)) * height;
				var y = currentY;
				if (i - 1 > 0) {
					y = (1 - (values[i - 1].Helper - min) / (max - min)) * height;
				}
				// A yellow vertical line marks the first drawn value of each new turn.
				if (lastTurn != pair.Turn) {
					lastTurn = pair.Turn;
					Lime.RendererWrapper.Current.DrawLine(x, 0, x, height, Color4.Yellow, 1);
				}
				Lime.RendererWrapper.Current.DrawLine(x - step, y, x, currentY, Color4.Red, 3);
			}
			var fontSize = 32;
			Lime.RendererWrapper.Current.DrawTextLine(0, 0, string.Format("{0:#.00}", max), fontSize, Color4.White);
			Lime.RendererWrapper.Current.DrawTextLine(0, height - fontSize, string.Format("{0:#.00}", min), fontSize, Color4.White);
		}
	}
}
