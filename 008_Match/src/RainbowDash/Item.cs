/*
 * Wraps a button as a menu entry with its parent section, action and enabled check; setting Text
 * also refits the button's size.
 */
using System;
using Lime;

namespace RainbowDash
{
	public class Item
	{
		public Section Parent;
		readonly Button button;
		public Action Action;

        public Func<bool> Enabled;

		public string Text
			{ get { return button.Text; } set { button.Text = value; Helper.UpdateButtonSizeConstraints (button); } }

		/// <summary>
		/// With no parent this gives "./" plus the button id; otherwise the id is appended to the
		/// parent's path, so a parent path "./menu" and id "b" give "./menu/b".
		/// </summary>
		public string CheatIdText ()
		{
			return Parent != null
					? String.Join ("/", Parent.CheatIdText (), button.Id) 
					: "./" + button.Id;
		}

		public Item (Button button)
		{
			this.button = button;
		}
	}
}
