/*
 * Moves a widget between a base position and MaxShift units along ShiftDirection, by drag or by
 * toggle. Every motion is a coroutine in one TaskList driven by the active area's Updating event:
 * MainTask waits for a drag, HandleWidgetDragTask follows the finger and picks where to settle,
 * and DrawTask animates there. Shift is read back from the widget's offset from
 * initialWidgetPosition rather than stored.
 */
using System;
using System.Collections.Generic;
using Lime;
using Yuzu;

namespace Match
{
	public class SlideController
	{
		public Widget ActiveAreaWidget { get; }

		public Widget ShiftingWidget { get; }

		public readonly Widget ToggleButton;

		public bool HandleSwipes { get; set; }

		public float Shift {
			get {
				return GetShift();
			}
			set {
				SetShift(value);
			}
		}

		public float MaxShift { get; set; }

		public Vector2 ShiftDirection { get; set; }

		public Vector2 DragDirection { get; set; }

		public float OpeningCompletionThreshold = 0.6f;

		public bool IsOpened {
			get {
				return Shift >= MaxShift;
			}
		}

		public bool IsClosed {
			get {
				return Shift <= 0;
			}
		}

		public Action ToggleButtonClick;
		public Action Opening;
		public Action Opened;
		public Action Dragging;
		public Action Hidden;

		private Vector2 initialWidgetPosition;
		private readonly TaskList tasks = new TaskList();
		private DragGesture dragGesture;

		public SlideController(Widget activeAreaWidget, Widget toggleButton, float maxShift,
			Vector2 shiftDirection, Widget shiftingWidget)
		{
			HandleSwipes = true;
			ActiveAreaWidget = activeAreaWidget;
			ShiftingWidget = shiftingWidget;
			initialWidgetPosition = ShiftingWidget.Position;
			ShiftDirection = shiftDirection.Normalized;
			DragDirection = ShiftDirection;
			MaxShift = maxShift;
			activeAreaWidget.HitTestTarget = true;
			// Tasks advance only when the active area raises Updating.
			activeAreaWidget.Updating += tasks.Update;
			tasks.Add(MainTask());
			ToggleButton = toggleButton;
			if (ToggleButton != null) {
				ToggleButton.Clicked += () => {
					Toggle();
					ToggleButtonClick.SafeInvoke();
				};
			}
		}

		public void Toggle()
		{
			// Below half way opens, otherwise closes; with MaxShift 300, a Shift of 149 opens and
			// 150 closes.
			if (Shift < MaxShift / 2) {
				Open();
			} else {
				Close();
			}
		}

		public void Open()
		{
			ToggleDraw(MaxShift);
		}

		public void Close()
		{
			ToggleDraw(0);
		}

		void ToggleDraw(float value)
		{
			Dragging.SafeInvoke();
			tasks.Add(DrawTask(value, false));
		}

		void SetShift(float value)
		{
			// Rounded to whole units, so reading Shift back can differ from the value set by up to
			// half a unit.
			value = value.Round();
			ShiftingWidget.Position = value * ShiftDirection + initialWidgetPosition;
		}

		float GetShift()
		{
			return Vector2.DotProduct(ShiftingWidget.Position - initialWidgetPosition, ShiftDirection);
		}

		IEnumerator<object> MainTask()
		{
			dragGesture = new DragGesture(0, Lime.DragDirection.Horizontal, true, 5);

			ActiveAreaWidget.Gestures.Add(dragGesture);
			while (true) {
				if (!dragGesture.WasChanged()) {
					yield return null;
					continue;
				}
				Dragging.SafeInvoke();
				yield return HandleWidgetDragTask();
				yield return null;
			}
		}

		IEnumerator<object> HandleWidgetDragTask()
		{
			var dragMeasure = new MouseDragMeter(DragDirection, dragGesture);
			var startTime = DateTime.Now;
			var initialShift = Shift;
			// For the first 0.15 seconds the widget eases toward the finger instead of jumping,
			// then follows it exactly in the loop below.
			foreach (var i in Task.LinearMotion(0.15f, 0, 1)) {
				var targetShift = initialShift + dragMeasure.ProjectedDelta;
				Shift = ClampShift(Mathf.Lerp(i, initialShift, targetShift));
				if (dragGesture.WasEnded()) {
					break;
				}
				yield return null;
			}
			while (!dragGesture.WasEnded()) {
				Shift = ClampShift(initialShift + dragMeasure.ProjectedDelta);
				yield return null;
			}
			var elapsedTime = (float)(DateTime.Now - startTime).TotalSeconds;
			// Fling test: more than 100 units per second on average snaps the way it was dragged;
			// 60 units in 0.4 s gives 60 > 40, so it snaps.
			if (dragMeasure.ProjectedDistance > elapsedTime * 100.0f) {
				if (dragMeasure.ProjectedDelta > 0) {
					yield return DrawTask(MaxShift, true);
				} else {
					yield return DrawTask(0, true);
				}
			}
			else if (Shift > MaxShift * OpeningCompletionThreshold) {
				yield return DrawTask(MaxShift, true);
			}
			else {
				yield return DrawTask(0, true);
			}
		}

		float ClampShift(float value)
		{
			return Mathf.Clamp(value, 0, MaxShift);
		}

		IEnumerator<object> DrawTask(float value, bool interruptIfWidgetWasPressed)
		{
			bool opening = false;
			// Sounds, arrow animation and Opening fire only for the exact ends 0 and MaxShift; any
			// other target finishes with Hidden.
			if (value == 0.0f) {
				The.SoundManager.PlaySound("SideMenuScroll", "GoalMenuOut", 0, 50, 1, 0.5f, 1.0f, false);
				ToggleButton?["TaskBtnArrowGroup"].RunAnimation("Open");
			}
			else if (value == MaxShift) {
				The.SoundManager.PlaySound("SideMenuScroll", "GoalMenuIn", 0, 50, 1, 0.5f, 1.0f, false);
				ToggleButton?["TaskBtnArrowGroup"].RunAnimation("Close");
				Opening.SafeInvoke();
				opening = true;
			}
			var startSlide = Shift;
			foreach (var i in Task.SinMotion(0.25f, 0, 1)) {
				Shift = Mathf.Lerp(i, startSlide, value);
				// A press on the active area mid-animation hands control to a new drag task and
				// ends this one without raising Opened or Hidden.
				if (interruptIfWidgetWasPressed && ActiveAreaWidget.Input.WasMousePressed() && ActiveAreaWidget.IsMouseOver()) {
					tasks.Add(HandleWidgetDragTask());
					yield break;
				}
				yield return null;
			}
			if (opening) {
				Opened.SafeInvoke();
			} else {
				Hidden.SafeInvoke();
			}
		}

		public void OrientationChanged()
		{
			// Rebuilds the base from the widget's current position minus its Shift along
			// ShiftDirection, so the widget keeps its Shift after a relayout; when closed, the
			// current position itself becomes the base.
			var v = ShiftingWidget.Position;
			if (!IsClosed) {
				v -= ShiftDirection * Shift;
			}
			initialWidgetPosition = v;
		}
	}
}
