// Stand-in for Lime's gestures (Lime engine): a widget's gestures are updated once a frame.
using System;
using System.Collections.Generic;

namespace Lime
{
	public abstract class Gesture
	{
		public Widget Owner { get; internal set; }
		protected WidgetInput Input => Owner.Input;

		protected internal abstract void Cancel();
		protected internal abstract void Update(IEnumerable<Gesture> gestures);
	}

	public class GestureList : List<Gesture>
	{
		readonly Widget owner;

		public GestureList(Widget owner) { this.owner = owner; }

		public new void Add(Gesture g)
		{
			g.Owner = owner;
			base.Add(g);
		}

		internal void Update()
		{
			foreach (var g in ToArray())
				g.Update(this);
		}
	}

	/// <summary>An event a gesture raises; handlers are called at once.</summary>
	public struct PollableEvent
	{
		public event Action Handler;
		public void Raise() => Handler?.Invoke();
	}

	public enum DragDirection
	{
		Any,
		Horizontal,
		Vertical,
	}

	/// <summary>Reports drags of the first touch: start, each move, end.</summary>
	public class DragGesture : Gesture
	{
		public readonly int ButtonIndex;
		public readonly DragDirection Direction;
		public readonly bool Exclusive;
		public readonly float DragThreshold;

		public DragGesture(int buttonIndex = 0, DragDirection direction = DragDirection.Any, bool exclusive = false, float dragThreshold = 5)
		{
			ButtonIndex = buttonIndex;
			Direction = direction;
			Exclusive = exclusive;
			DragThreshold = dragThreshold;
		}

		public event Action Began;
		public event Action Recognized;
		public event Action Changed;
		public event Action Ended;
		public Vector2 MousePressPosition { get; private set; }
		public Vector2 MousePosition => Input.MousePosition;
		public Vector2 TotalDragDistance => MousePosition - MousePressPosition;
		public bool IsRecognizing() => dragging;
		bool dragging;
		Vector2 last;
		bool began, changed, ended;

		public bool WasBegan() => began;
		public bool WasRecognized() => began;
		public bool WasChanged() => changed;
		public bool WasEnded() => ended;

		protected internal override void Cancel() { dragging = false; }

		protected internal override void Update(IEnumerable<Gesture> gestures)
		{
			began = changed = ended = false;
			// The press alone begins and recognizes the drag. This stub never reads ButtonIndex,
			// Direction, Exclusive or DragThreshold, unlike Lime, which waits until the pointer
			// has moved past the threshold.
			if (Input.WasMousePressed() && Owner.IsMouseOver()) {
				began = true;
				dragging = true;
				MousePressPosition = last = MousePosition;
				Began?.Invoke();
				Recognized?.Invoke();
			} else if (dragging && !Input.IsMousePressed()) {
				dragging = false;
				ended = true;
				Ended?.Invoke();
			} else if (dragging && MousePosition != last) {
				last = MousePosition;
				changed = true;
				Changed?.Invoke();
			}
		}
	}
}
