using System;
using System.Collections.Generic;
using Lime;

namespace RainbowDash
{
	/// <summary>
	/// The debug menu: sections of buttons in a column over the container, on its own layer.
	/// Choosing an item runs the item's action; a menu over the world (a debug menu) is hidden
	/// first, while one a dialog holds (the levels tools') stays for the next choice.
	/// </summary>
	public class Menu
	{
		const float Margin = 10;

		readonly Widget container;
		readonly Frame frame = new Frame { Id = "RainbowDash" };
		readonly List<Section> sections = new List<Section>();

		public event Action Hidden;

		public bool IsShown => frame.Parent != null;

		internal bool HidesOnChoice => container.Parent == null;

		/// <summary>
		/// The frame that holds the menu's widgets while it is shown.
		/// </summary>
		public Widget Root => frame;

		public Menu(Widget container, int layer = 100)
		{
			this.container = container;
			frame.Layer = layer;
		}

		public Section Section(string header = null)
		{
			var section = new Section(this, header);
			sections.Add(section);
			return section;
		}

		/// <summary>
		/// Lays the sections out top to bottom, each header above its items.
		/// </summary>
		public void Show()
		{
			frame.Nodes.Clear();
			float y = Margin;
			foreach (var section in sections) {
				foreach (var widget in section.Widgets) {
					widget.Position = new Vector2(Margin, y);
					frame.AddNode(widget);
					y += widget.Height + Margin / 2;
				}
				y += Margin;
			}
			frame.Size = container.Size;
			container.PushNode(frame);
			// The menu takes the input from the dialogs below it while it is shown.
			frame.Input.RestrictScope();
			Current = this;
		}

		/// <summary>
		/// The menu on screen, whose items flow scripts call by their CheatIdText.
		/// </summary>
		public static Menu Current { get; private set; }

		public static IEnumerable<string> GetCheatList()
		{
			if (Current == null) {
				yield break;
			}
			foreach (var section in Current.sections) {
				foreach (var item in section.Items) {
					yield return item.CheatIdText();
				}
			}
		}

		/// <summary>
		/// Runs an item of the shown menu as a click on it would.
		/// </summary>
		public static void Cheat(string cheatId)
		{
			var menu = Current;
			foreach (var section in menu?.sections ?? new List<Section>()) {
				foreach (var item in section.Items) {
					if (item.CheatIdText() == cheatId) {
						if (item.Enabled != null && !item.Enabled()) {
							return;
						}
						if (menu.HidesOnChoice) {
							menu.Hide();
						}
						item.Action?.Invoke();
						return;
					}
				}
			}
			throw new InvalidOperationException("No cheat " + cheatId + " in the menu on screen");
		}

		public void Hide()
		{
			if (!IsShown) {
				return;
			}
			frame.Unlink();
			frame.Input.DerestrictScope();
			if (Current == this) {
				Current = null;
			}
			Hidden?.Invoke();
		}
	}
}
