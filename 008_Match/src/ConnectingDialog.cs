/*
 * Shows the wait dialog on the options layer, playing its Wait animation.
 */
namespace Match
{
	using Lime;

	internal class ConnectingDialog : Dialog
	{
		public ConnectingDialog()
			: base("Shell/Wait", "Show", Layer.Options)
		{
			Root["Dialog"].RunAnimation("Wait");
		}
	}
}
