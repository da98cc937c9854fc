/*
 * Scrolls two copies of a scale, clipped by CullFrame, to make the scale look endless. ScrollTo
 * shifts both copies by the change in position, capping forward steps at 30. When the leading copy
 * leaves its range, the two swap places and are laid out again.
 */
using System;
using System.Linq;
using Lime;
namespace Match.Source.ScreensAndDialogs.ScoremeterStuff {
	internal class InfinitelyScrollableScale {
		private readonly Widget root;
		private readonly Frame scale1;
		private readonly Frame scale2;
		private readonly Frame[] order;
		private float position;
		private Frame[] scales;
		private Frame[] Scales => scales ?? (scales = new [] {scale1, scale2});
		public InfinitelyScrollableScale(Widget root) {
			this.root = root;
			scale1 = root["Scrollable1"] as Frame;
			scale2 = root["Scrollable2"] as Frame;
			var cullFrame = root["CullFrame"];
			foreach (var scale in Scales) {
				scale.ClipChildren = ClipMethod.ClipChildren;
				scale.ClipByWidget = cullFrame;
			}
			order = new[] {scale1, scale2};
		}

		public void ScrollTo(float to) {
			float absSpeed = 30;
			// Only forward steps are capped: going from 0 to 100 shifts by 30, while a backward
			// move is applied in full; position still becomes the target, so the remaining 70 is
			// not carried over.
			var speed = Mathf.Min(to - position, absSpeed);
			foreach (var scale in Scales) {
				scale.X += speed;
			}
			position = to;
			// Relayout happens when the leading copy's X drops below 0 or exceeds its scaled
			// width.
			if (order[0].X < 0 || order[0].X - order[0].Width * order[0].Scale.X > 0) {
				Fix();
			}
		}

		/// <summary>
		/// Changes the reference point without moving widgets, so the next ScrollTo measures from
		/// here.
		/// </summary>
		public void SetPositionDirectly(float newPos) {
			position = newPos;
		}

		private void Fix() {
			SwapScales();
			// getLength(i) sums the scaled widths of the first i copies; e.g. widths 100 and 120
			// place order[0] at 100 and order[1] at 220.
			Func<int, float> getLength = i => order.Take(i).Select(w => w.Width * w.Scale.X).Sum();
			for (int i = 0; i < order.Length; i++) {
				order[i].X = getLength(i + 1);
			}
		}

		private void SwapScales() {
			var temp = order[0];
			order[0] = order[1];
			order[1] = temp;
		}
	}
}
