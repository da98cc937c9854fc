/*
 * Opens the player-name window as a dialog, logs the name-screen event, makes the bounds and close
 * image clickable, and forwards the window's accept and change events; closing it also disposes
 * the window.
 */
using Lime;
using Match;
using System;

namespace Match.ScreensAndDialogs
{
	public class PlayerNameDialog : Dialog
	{
		private readonly PlayerNameWindow window;

		public PlayerNameDialog(string playerName, Layer layer) : base("Shell/PlayerNameWindow", layer: layer)
		{
			FtueTracker.Instance.Log(FtueTracker.Screen.Name);
			window = new PlayerNameWindow(Root, playerName);
			Root["WindowBounds"].HitTestTarget = true;
			Root["Image1"].HitTestTarget = true;
			Root["Image1"].Clicked += Close;
			// Places the caret after the last character of the initial name, or at 0 when the
			// label text is null.
			window.Editor.CaretPos.TextPos = Root["PlayerName"].Text?.Length ?? 0;
		}

		public event Action<string> NameAccepted { add => window.NameAccepted += value; remove => window.NameAccepted -= value; }
		public event Action<string> NameChanged { add => window.NameChanged += value; remove => window.NameChanged -= value; }

		public override void Close()
		{
			base.Close();
			window.Dispose();
		}
	}
}
