using System;
using System.Collections.Generic;
using Lime;

namespace RainbowDash
{
	/// <summary>
	/// A group of debug menu items under an optional header.
	/// </summary>
	public class Section
	{
		public readonly Menu Menu;
		public readonly string Header;
		readonly List<Widget> widgets = new List<Widget>();
		readonly List<Item> items = new List<Item>();

		internal IEnumerable<Widget> Widgets => widgets;

		public IReadOnlyList<Item> Items => items;

		internal Section(Menu menu, string header)
		{
			Menu = menu;
			Header = header;
			if (header != null) {
				widgets.Add(new SimpleText { Id = header, Text = header, Size = new Vector2(300, 24) });
			}
		}

		/// <summary>
		/// Adds a button; its id is the text, so cheat scripts can find it by CheatIdText.
		/// </summary>
		public Item Item(string text, Action action)
		{
			var button = new Button { Id = text };
			var item = new Item(button) { Parent = this, Action = action };
			item.Text = text;
			button.Clicked = () => {
				// The menu is modal: the release that chose the item goes to it alone, not to the
				// dialog below once the menu has hidden.
				button.Input.ConsumeKey(Key.Mouse0);
				button.Input.ConsumeKey(Key.Touch0);
				if (item.Enabled != null && !item.Enabled()) {
					return;
				}
				if (Menu.HidesOnChoice) {
					Menu.Hide();
				}
				item.Action?.Invoke();
			};
			widgets.Add(button);
			items.Add(item);
			return item;
		}

		/// <summary>
		/// A button that does nothing while enabled returns false.
		/// </summary>
		public Item Item(string text, Action action, Func<bool> enabled)
		{
			var item = Item(text, action);
			item.Enabled = enabled;
			return item;
		}

		/// <summary>
		/// A further section of the same menu, headed "Header/header".
		/// </summary>
		public Section SubSection(string header)
		{
			return Menu.Section((Header == null ? "" : Header + "/") + header);
		}

		public string CheatIdText()
		{
			return Header ?? ".";
		}
	}
}
