/*
 * Runs the cookbook intro as a coroutine. It shows the passport screen in intro mode and waits for
 * it to close, then waits on the notification prompt, and finally crossfades back to the held
 * dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Yuzu;
using Lime;

namespace Match
{
	public class CookbookIntro
	{
		private readonly Dialog dialog;

		public CookbookIntro(Dialog dialog)
		{
			this.dialog = dialog;
		}

		public IEnumerator<object> Show()
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.Cookbook_Ratatouille);
			var screenParams = new PassportParams
			{
				Intro = true,
			};
			var dialog = new PassportDialog(screenParams);
			yield return Task.WaitWhile(() => !dialog.IsClosed);
			FtueTracker.Instance.Log(FtueTracker.Action.Tap_Close);
			var notifications = new LocalNotifications.ConfirmNotificationDialog(LocalNotifications.NotificationKind.AnyNotification);
			yield return Task.WaitWhile(() => !notifications.IsClosed);

			var screen = new ScreenCrossfadeScene(
				"Shell/ShowTransition",
				() =>
				{
					// Inside this callback, dialog is the local passport screen and this.dialog is
					// the field, so the passport closes and the held dialog is shown and updated
					// again.
					dialog.Close();
					this.dialog.Root.Hidden = false;
					this.dialog.Root.IsSkipUpdate = false;
				},
				null,
				"ShowToTitle",
				"HideToTitle");
			yield return dialog.WaitForDisappear();
		}
	}
}
