/*
 * Shows update notes in a vertical list. Each log string is localized and split at blank lines
 * into separate entries, and each entry becomes a cloned, visible slot whose height fits its text.
 * CriticalUpdates is a public table of numbered message keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs;

namespace Match.Source.ScreensAndDialogs {
	internal class UpdateMessage : Dialog {
		public static Dictionary<int, string> CriticalUpdates = new Dictionary<int, string> {
			{ 1, "[]Welcome second soft launch" },
			//add new items here
		};
		private readonly LetsEat.Scenes.UpdateMessage kumquatRoot;
		private readonly List<string> updateMessages;
		private readonly List<LetsEat.Scenes.UpdateMessage.SlotTemplate> slots;
		private ListView listView;
		
		public UpdateMessage(params string[] logs) : base("Shell/UpdateMessage", nameof(Show)) {
			slots = new List<LetsEat.Scenes.UpdateMessage.SlotTemplate>();
			kumquatRoot = new LetsEat.Scenes.UpdateMessage(Root);
			updateMessages = logs.SelectMany(Split).ToList();
			
			Customize(updateMessages);
			kumquatRoot._BtnClose.It.Clicked = BtnClose_Click;
		}

		private void BtnClose_Click() {
			Close();
		}

		private void Customize(IEnumerable<string> updates ) {
			InitList();
			foreach (var mess in updates) {
				var slot = CreateSlot(mess);
				listView.Add(slot.It);
				slots.Add(slot);
			}
		}

		private void InitList() {
			// Disposes slots of an earlier list before building a new one, so a repeated Customize
			// leaves no stale widgets.
			if (listView != null) {
				foreach (var sl in slots) {
					sl.It.UnlinkAndDispose();
				}
				slots.Clear();
				listView = null;
			}
			listView = new ListView(kumquatRoot._List.It, ScrollDirection.Vertical) {
				ScrollWhenContentFits = false
			};
		}

		private LetsEat.Scenes.UpdateMessage.SlotTemplate CreateSlot(string content) {
			var slot = kumquatRoot._SlotTemplate.Clone();
			slot._Content.It.Text = content;
			slot.It.Visible = true;
			var measure = slot._Content.It.MeasureText();
			// Keeps at least 10 units of padding: text 80 high in a slot 70 high grows the slot to
			// 90, while taller slots stay as they are.
			if (measure.Height > slot.It.Height - 10) {
				slot.It.Height = measure.Height + 10;
			}
			return slot;
		}

		/// <summary>
		/// Splitting happens after localization, and RemoveEmptyEntries drops blanks such as those
		/// from a trailing blank line.
		/// </summary>
		private static IEnumerable<string> Split(string message) => message.Localize().Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries);
	}
}
