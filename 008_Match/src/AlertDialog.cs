/*
 * Shows a one-button alert on the alert layer with the given text and an empty header, then hides
 * it and raises Closed on OK or the Android back button. ShowDownloadError picks the message for a
 * failed download.
 */
using System;
using System.IO;

namespace Match
{
	public class AlertDialog : Dialog
	{
		public event Action Closed = () => { };

		public AlertDialog(string text)
			: base("Shell/Alert", "Show", Layer.Alert)
		{
			(Root["Header"] as Lime.SimpleText).OverflowMode = Lime.TextOverflowMode.Ellipsis;
			(Root["Header"] as Lime.SimpleText).Text = string.Empty;
			(Root["Title"] as Lime.SimpleText).OverflowMode = Lime.TextOverflowMode.Ellipsis;
			(Root["Title"] as Lime.SimpleText).Text = text;
			Root["BtnOk"].Clicked += () =>
			{
				Hide("Hide");
				Closed();
			};
		}

		public static AlertDialog ShowDownloadError(Exception error)
		{
			// An IOException is read as a full disk. Any other error is split on whether the
			// network is reachable.
			if (error is IOException)
			{
				return new AlertDialog("[4026]Not enough disk space. Free some to continue download!");
			}
			
			if (Toolbox.IsNetworkAvailable())
			{
				return new AlertDialog("[1796]There was a download error. Please try downloading again.");
			}

			return new NoInternetConnectionDialog();
		}

		protected override bool HandleAndroidBackButton()
		{
			Hide("Hide");
			Closed();
			return true;
		}
	}
}
