/*
 * Asks the player to confirm sending a free life to a friend; Yes runs onOk then closes, No just
 * closes.
 */
using System;
using Lime;
using Match.Social;

namespace Match
{
	public class SendLifeBack : Dialog
	{
		public SendLifeBack(SocialUser friend, Action onOk)
			: base("Shell/SendLifeBack", "Show", Layer.Dialog)
		{
			Root["Text"].Text = string.Format(@"[35]Sending a free life to {0} as a gratitude.".Localize(), friend.Name);
			Root["BtnYes"].Clicked = () => { onOk.SafeInvoke(); Close(); };
			Root["BtnNo"].Clicked = () => Close();
		}
	}
}
