/*
 * Measures a drag as the vector from the gesture's press position to its current mouse position,
 * and projects it onto a chosen direction.
 */
using Lime;
using Yuzu;

namespace Match
{
	class MouseDragMeter
	{
		public Vector2 Delta {
			get {
				return dragGesture.MousePosition - dragGesture.MousePressPosition;
			}
		}

		public float Distance {
			get {
				return Delta.Length;
			}
		}

		public Vector2 Direction;

		/// <summary>
		/// Signed: positive along Direction, negative against it.
		/// </summary>
		public float ProjectedDelta {
			get {
				return Vector2.DotProduct(Delta, Direction);
			}
		}

		public float ProjectedDistance {
			get {
				return ProjectedDelta.Abs();
			}
		}

		readonly DragGesture dragGesture;

		public MouseDragMeter(Vector2 direction, DragGesture dragGesture)
		{
			this.dragGesture = dragGesture;
			Direction = direction;
		}
	}
}
