/*
 * Shows a vertical list of every City value and lets the player pick one with W/S or the mouse
 * wheel. The constructor clones one slot template per city into the scroll widget. Update, hooked
 * to Root.Updating, moves selectedSlot, plays slot animations and starts a scroll tween through
 * Scroll and ScrollTask. Releasing Space closes the dialog and passes onExit either the selected
 * city or null when cancel has focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Yuzu;

namespace Match
{
	public class CitySelector : Dialog
	{
		List<Slot> slots;
		Widget scroll;
		Widget slotProto;
		int selectedSlot;
		bool cancelMode;
		Action<City?> onExit;

		public CitySelector(Action<City?> onExit) : base("Shell/CitySelector")
		{
			this.onExit = onExit;
			scroll = Root["Scroll"];
			slots = new List<Slot>();
			slotProto = scroll["Slot"];
			// The template is detached so only its clones stay in the list. Its Position then
			// grows by one slot height per city, so each clone lands directly below the one before
			// it.
			slotProto.Unlink();
			foreach (var city in Toolbox.GetEnumValues<City>().Reverse()) {
				var slot = slotProto.Clone() as Widget;
				slot["CityName"].Text = city.Id();
				scroll.AddNode(slot);
				slots.Add(new Slot { Root = slot, City = city });
				slotProto.Position += new Vector2(0, slotProto.Height);
			}
			// selectedSlot is still 0 here, so the first slot starts Active and the rest start
			// Inactive.
			for (var i = 0; i < slots.Count; i++) {
				slots[i].Root.RunAnimation(i == selectedSlot ? "Active" : "Inactive");
			}
			Root.Updating += Update;
		}

		void Update(float delta)
		{
			// Each branch returns, so only one input is handled per frame. Moving up from slot 0
			// wraps to the last slot and scrolls the whole list length in one tween.
			if (!cancelMode && (Input.WasKeyPressed(Key.W) || Input.WasKeyPressed(Key.MouseWheelUp))) {
				slots[selectedSlot].Root.RunAnimation("ToInactive");
				if (selectedSlot > 0) {
					selectedSlot--;
					Scroll(-1);
				} else {
					selectedSlot = slots.Count - 1;
					Scroll(slots.Count - 1);
				}
				slots[selectedSlot].Root.RunAnimation("ToActive");
				return;
			}

			if (!cancelMode && (Input.WasKeyPressed(Key.S) || Input.WasKeyPressed(Key.MouseWheelDown))) {
				slots[selectedSlot].Root.RunAnimation("ToInactive");
				if (selectedSlot < (slots.Count - 1)) {
					selectedSlot++;
					Scroll(1);
				} else {
					selectedSlot = 0;
					Scroll(-(slots.Count - 1));
				}
				slots[selectedSlot].Root.RunAnimation("ToActive");
				return;
			}

			// A moves focus to the cancel button and D moves it back, and cancelMode blocks slot
			// navigation in between.
			if (!cancelMode && Input.WasKeyPressed(Key.A))
			{
				slots[selectedSlot].Root.RunAnimation("ToInactive");
				Root["Window"].RunAnimation("FocusCancel");
				cancelMode = true;
				return;
			}

			if (cancelMode && Input.WasKeyPressed(Key.D))
			{
				slots[selectedSlot].Root.RunAnimation("ToActive");
				Root["Window"].RunAnimation("FocusCity");
				cancelMode = false;
				return;
			}

			if (Input.WasKeyReleased(Key.Space))
			{
				Close();
				if (cancelMode) {
					onExit(null);
				} else {
					onExit(slots[selectedSlot].City);
				}
				return;
			}
		}

		class Slot
		{
			public Widget Root;
			public City City;
		}

		/// <summary>
		/// Stops every task on Root, so a new tween replaces one still running. The parameter
		/// counts slots, not pixels.
		/// </summary>
		void Scroll(int slots)
		{
			Root.Tasks.Stop();
			Root.Tasks.Add(ScrollTask(slots * slotProto.Height));
		}

		/// <summary>
		/// Starts from the previous slot's position. With height 100 and a move from slot 2 to slot
		/// 3, offset is 100 and posY 300, so the list moves from Y -200 to -300.
		/// </summary>
		IEnumerator<object> ScrollTask(float offset)
		{
			var posY = selectedSlot * slotProto.Height;
			foreach (var f in Lime.Task.SqrtMotion(0.1f, posY - offset, posY)) {
				scroll.Position = new Vector2(0, -f);
				yield return null;
			}
		}
	}
}
