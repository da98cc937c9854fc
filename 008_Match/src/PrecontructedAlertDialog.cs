/*
 * Builds an alert from the same Shell/Alert scene as AlertDialog, but the constructor only loads
 * it. It appears when AddToWorld is called, so callers can configure it first. OK and back hide it
 * and raise Closed.
 */
using System;
using Lime;

namespace Match
{
	public class PrecontructedAlertDialog : Dialog
	{
		public event Action Closed = () => { };

		public PrecontructedAlertDialog(string text) : base()
		{
			LoadFromFile("Shell/Alert", Layer.Alert);

			var title = Root.Find<Lime.RichText>("Title");
			title.OverflowMode = Lime.TextOverflowMode.Ellipsis;
			title.Text = text;
			Root["BtnOk"].Clicked = () =>
			{
				Hide("Hide");
				Closed();
			};
		}

		public void AddToWorld()
		{
			Show("Show");
		}

		protected override bool HandleAndroidBackButton()
		{
			Hide("Hide");
			Closed();
			return true;
		}
	}
}
