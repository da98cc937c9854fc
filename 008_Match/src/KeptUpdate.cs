/*
 * Asks about push notifications. Yes records and saves the answer so Invoke stops showing the
 * dialog; No only closes it, so the next Invoke asks again.
 */
using Lime;

namespace Match
{
	public class KeptUpdate : Dialog
	{
		public KeptUpdate() : base ("Shell/KeptUpdate", "Show", Layer.Dialog)
		{
			Root["BtnYes"].Clicked = () => {
				The.ApplicationData.AskedForPushNotifications = true;
				The.ApplicationData.Save();
				Close();
			};
			Root["BtnNo"].Clicked = () => {
				Close();
			};
		}

		public static void Invoke()
		{
			if (!The.ApplicationData.AskedForPushNotifications) {
				new KeptUpdate();
			}
		}

	}
}
