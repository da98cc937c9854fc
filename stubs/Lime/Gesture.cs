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

	/// <summary>Reports drags of the first touch: start, each move, end.</summary>
	public class DragGesture : Gesture
	{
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

		protected internal override void Cancel() { dragging = false; }

		protected internal override void Update(IEnumerable<Gesture> gestures)
		{
			if (Input.WasMousePressed() && Owner.IsMouseOver()) {
				dragging = true;
				MousePressPosition = last = MousePosition;
				Began?.Invoke();
				Recognized?.Invoke();
			} else if (dragging && !Input.IsMousePressed()) {
				dragging = false;
				Ended?.Invoke();
			} else if (dragging && MousePosition != last) {
				last = MousePosition;
				Changed?.Invoke();
			}
		}
	}
}
