/*
 * Shows a network error dialog above the interface. It closes from its button or, once its
 * animation has stopped, on a single Escape press.
 */
using Lime;

namespace Match
{
	public class NetworkErrorDialog : Dialog
	{
		public NetworkErrorDialog() : base("Shell/NetworkError", "Show", Layer.OverInterface)
		{
			Root["CloseBtn"].Clicked += Close;
			((IText)Root["Message"]).OverflowMode = TextOverflowMode.Minify;

			bool hidden = false;
			Root.Updating += delta => {
				if (!hidden && Root.IsStopped && Root.Input.WasKeyPressed(Key.Escape)) {
					hidden = true;
					Close();
				}
			};
		}
	}
}
