/*
 * Shows a text dialog with ellipsis overflow. Both the close button and the Android back button go
 * through Close, which invokes the optional Closed action before the base close.
 */
using System;
using Lime;

namespace Match
{
	public class MapHelperMessage : Dialog
	{
		public Action Closed;

		public MapHelperMessage(string text) : base("Shell/MapHelperMessage", "Show", Layer.Dialog)
		{
			Root["HelperText"].Text = text;
			(Root["HelperText"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			Root["CloseBtn"].Clicked = Close;
		}

		protected override bool HandleAndroidBackButton()
		{
		    Close();
		    return true;
		}

		public override void Close()
		{
			Closed.SafeInvoke();
			base.Close();
		}
	}
}
