/*
 * An alert with a fixed no-connection message. It logs the screen to FtueTracker on creation and
 * logs each OK tap.
 */
using System;
using Lime;

namespace Match
{
	public class NoInternetConnectionDialog : AlertDialog
	{
		public NoInternetConnectionDialog()
			: base("[513]No internet connection was found.\n\nPlease try again later.")
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.No_Internet);
			Root["BtnOk"].Clicked += () => FtueTracker.Instance.Log(FtueTracker.Action.Tap_Ok);
		}
	}
}
