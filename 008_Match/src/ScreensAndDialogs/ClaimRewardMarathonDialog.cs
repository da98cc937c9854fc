/*
 * Dialog whose OK button adds 200 gold, runs the optional callback and closes.
 */
using Lime;

namespace Match.ScreensAndDialogs
{
	public class ClaimRewardMarathonDialog : Dialog
	{
		public ClaimRewardMarathonDialog(System.Action onClaim) : base("Shell/ClaimRewardMarathon")
		{		
			Root["BtnOk"].Clicked = () => {
				The.Progress.Gold += 200;
				onClaim?.Invoke();
				Close();
			};
		}
	}
}
