/*
 * Loads the Shell/Dummy scene as a dialog and adds no behavior of its own.
 */
using Match.ScreensAndDialogs;
namespace Match.Source.ScreensAndDialogs {
	public class DummyDialog : Dialog {
		public DummyDialog() : base("Shell/Dummy", nameof(Show))
		{
		}
	}
}
