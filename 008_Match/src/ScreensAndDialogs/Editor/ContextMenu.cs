/*
 * Builds a vertical popup menu inside an owner widget from three template children that the
 * constructor detaches, stacking cloned items and delimiters by growing the owner's height.
 * Callers fill it with Add and AddSeparator and then call Show, which schedules a late task that
 * reveals the menu, clamps it into the world and restricts input to it until a mouse button is
 * released or Hide runs. Each item's button calls Hide before the item's own action.
 */
using System.Collections;
using System.Collections.Generic;
using Lime;

namespace Match.ScreensAndDialogs.Editor
{
	internal class ContextMenu
	{
		/// <summary>
		/// None adds nothing before the next item, Default adds a gap (pending after every item),
		/// and Special adds a separator (pending after AddSeparator).
		/// </summary>
		private enum Delimiter { None, Default, Special }
 
		private ContextMenu.Delimiter nextDelimiter = Delimiter.None;
		private Widget owner;
		private Widget itemTemplate;
		private Widget gapTemplate;
		private Widget separatorTemplate;
		private bool isClickWaiting;

		public ContextMenu(Widget menuOwner)
		{
			// Templates are unlinked so they never show in the menu itself and so Clear, which
			// disposes every child of the owner, keeps them for later clones.
			this.itemTemplate = menuOwner.Find<Widget>("ItemTemplate");
			this.itemTemplate.Unlink();
			this.gapTemplate = menuOwner.Find<Widget>("GapTemplate");
			this.gapTemplate.Unlink();
			this.separatorTemplate = menuOwner.Find<Widget>("SeparatorTemplate");
			this.separatorTemplate.Unlink();

			this.owner = menuOwner;
			this.owner.Height = 0;
			this.owner.Visible = false;
		}

		public void Add(string text, System.Action onClick)
		{
			AddItem(text, null, onClick);
		}

		public void Add(string text, string iconPath, System.Action onClick)
		{
			AddItem(text, iconPath, onClick);
		}

		public void AddSeparator()
		{
			// Takes effect only when another item is added, so a trailing separator is never
			// drawn; it replaces a pending gap rather than adding to it.
			nextDelimiter = Delimiter.Special;
		}

		public void Clear()
		{
			nextDelimiter = Delimiter.None;
			owner.Height = 0;
			while (owner.Nodes.Count > 0)
			{
				owner.Nodes[0].UnlinkAndDispose();
			}
		}

		public void Show(Vector2 position)
		{
			isClickWaiting = true;
			// ClickWaitTask checks isClickWaiting every frame, so Hide ends the wait on the next
			// frame rather than at once.
			owner.LateTasks.Add(ClickWaitTask(position));
		}

		public void Hide()
		{
			isClickWaiting = false;
		}

		private void AddItem(string text, string iconPath, System.Action onClick)
		{
			switch (nextDelimiter)
			{
				case ContextMenu.Delimiter.Default:
					AddNewDelimiter(this.gapTemplate);
					break;
				case ContextMenu.Delimiter.Special:
					AddNewDelimiter(this.separatorTemplate);
					break;
			}
			AddNewItem(text, iconPath, onClick);
		}

		private void AddNewDelimiter(Widget template)
		{
			Widget nd = template.Clone<Widget>();
			nd.Y = owner.Height;
			nd.AddToNode(owner);
			owner.Height += nd.Height;
			nextDelimiter = Delimiter.None;
		}

		private Widget AddNewItem(string text, string texturePath, System.Action onClick)
		{
			var node = itemTemplate.Clone<Widget>();
			node.Y = owner.Height;
			node.AddToNode(owner);
			owner.Height += node.Height;
			nextDelimiter = Delimiter.Default;

			var content = node.Find<Widget>("Content");
			content.Text = text;
			Widget button = node.Button("Selection");
			button.Clicked += Hide;
			button.Clicked += onClick;

			var icon = node.Find<Widget>("IconFrame");
			if (string.IsNullOrWhiteSpace(texturePath)) {
				icon.Visible = false;
			}
			else {
				icon.Texture = new SerializableTexture(texturePath);
			}

			return node;
		}

		/// <summary>
		/// Clamps the top-left corner so the whole menu fits in the world, using the height at the
		/// time the task runs. For example, a 200-tall menu in a 768-tall world shown at Y 700 is
		/// moved up to Y 568.
		/// </summary>
		private Vector2 FitIntoWorld(Vector2 position)
		{
			return new Vector2(
				Mathf.Clamp(position.X, 0, The.World.Width - owner.Width),
				Mathf.Clamp(position.Y, 0, The.World.Height - owner.Height));
		}

		private IEnumerator<object> ClickWaitTask(Vector2 position)
		{
			owner.Visible = true;
			owner.Position = FitIntoWorld(position);
			owner.MoveToForeground();

			WidgetInput input = owner.Input;
			input.RestrictScope();
			do
			{
				yield return null;
			} while (isClickWaiting && !input.WasMouseReleased() &&
				!input.WasMouseReleased(1) && !input.WasMouseReleased(2));
				
			input.DerestrictScope();
			owner.Visible = false;
		}
	}
}
