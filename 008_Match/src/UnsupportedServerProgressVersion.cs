/*
 * Shows a sync tip alert whose OK button closes it. Show is a task that opens one and waits until
 * it disappears.
 */
using Lime;
using System.Collections.Generic;

namespace Match
{
	public class UnsupportedServerProgressVersion : Dialog
	{
		public UnsupportedServerProgressVersion() : base("Shell/SyncTip", "Show", Layer.Alert)
		{
			Root["BtnOk"].Clicked += Close;
		}

		public static IEnumerator<object> Show()
		{
			var dialog = new UnsupportedServerProgressVersion();
			yield return dialog.WaitForDisappear();
		}
	}
}
