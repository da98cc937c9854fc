using System;
using System.Collections.Generic;
using Lime;

namespace RainbowDash
{
	/// <summary>
	/// The debug menu: sections of buttons in a column over the container, on its own layer.
	/// Choosing an item hides the menu and runs the item's action.
	/// </summary>
	public class Menu
	{
		const float Margin = 10;

		readonly Widget container;
		readonly Frame frame = new Frame { Id = "RainbowDash" };
		readonly List<Section> sections = new List<Section>();

		public event Action Hidden;

		public bool IsShown => frame.Parent != null;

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
		}

		public void Hide()
		{
			if (!IsShown) {
				return;
			}
			frame.Unlink();
			Hidden?.Invoke();
		}
	}
}
