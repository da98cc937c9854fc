/*
 * Wraps a name label in a single-line text editor capped at 14 characters and reports the trimmed
 * name through two events. A per-frame task copies the label text into PlayerName, whose setter
 * raises NameChanged only on a real change; that event enables the accept button only for
 * non-blank text. Accepting sets a flag that WaitForNameAccepted polls and raises NameAccepted.
 * Social sync callbacks may overwrite the label with the player's own name, and each orientation
 * change replaces the task that lifts the text area. Dispose undoes the global subscriptions and
 * stops the root's tasks.
 */
using Lime;
using Match;
using System;
using System.Collections.Generic;

namespace Match.ScreensAndDialogs
{
	public class PlayerNameWindow : IDisposable
	{
		public Widget Window { get; private set; }
		public Lime.Editor Editor { get; private set; }

		private string playerName;
		public string PlayerName
		{
			get => playerName;
			set
			{
				// Comparing first means NameChanged fires once per edit rather than on every frame
				// the listener task runs.
				if (value != playerName)
				{
					playerName = value;
					NameChanged?.Invoke(playerName);
				}
			}
		}

		public event Action<string> NameAccepted;
		public event Action<string> NameChanged;

		private bool isNameAccepted;
		private Lime.Task liftTask = null;

		public PlayerNameWindow(Widget root, string name)
		{
			Window = root;

			var label = root["PlayerName"] as SimpleText;
			label.HitTestTarget = true;
			label.TrimWhitespaces = false;
			label.Input.AcceptMouseBeyondWidget = false;
			label.ForceUncutText = false;
			label.OverflowMode = TextOverflowMode.Ellipsis;
			label.Padding = new Thickness(2f);
			label.Text = name;
			label.Localizable = false;
			Editor = new Lime.Editor(label, new EditorParams { MaxLength = 14, MaxLines = 1 },
				label, null);
			var caretDisplay = new CaretDisplay(label, Editor.CaretPos, new CaretParams {
				BlinkInterval = 0.4f,
				CaretPresenter = new NiceVerticalLineCaret { Color = Color4.White, Thickness = 3f },
			});

			var acceptButton = root["AcceptBtn"] as Button;
			acceptButton.Clicked += () => {
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Accept);
				// The trimmed text is what gets submitted; blank or all-space input returns early,
				// leaving the flag unset and the dialog open.
				var name2submit = label.Text.Trim();
				if (string.IsNullOrWhiteSpace(name2submit))
					return;

				isNameAccepted = true;
				PlayerName = name2submit;
				NameAccepted?.Invoke(name2submit);
			};

			var conectBtn = root["ConnectBtn"];
			conectBtn.Clicked += () => {
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Connect);
				// Focus is dropped at once, while the connection request itself waits half a
				// second in InvokeFBConnectWithPauseTask.
				Widget.Focused?.RevokeFocus();
				root.Tasks.Add(InvokeFBConnectWithPauseTask);
			};
			root.Tasks.Add(NameChangedListener);
			The.SocialManager.Synced += FacebookSynced;
			The.SocialManager.SyncStarted += FacebookSyncStarted;

			if (The.SocialManager.IsConnected) {
				root["TextWindow"].RunAnimation("Connected");
			}

			if (FtueTracker.IsActive) {
				var listener = new FocusedListener(label);
				listener.Focused += () => FtueTracker.Instance.Log(FtueTracker.Action.Tap_Name);
				root.Updated += d => listener.Update();
			}

			// playerName starts null, so the listener task's first run always raises this and sets
			// the button state; a blank initial label leaves it disabled.
			NameChanged += value => acceptButton.Enabled = !string.IsNullOrWhiteSpace(value);

			The.Application.OrientationChanged += OnOrientationChanged;
			// Called once directly so a lift task exists before any orientation event arrives.
			OnOrientationChanged();
		}

		public IEnumerator<object> WaitForNameAccepted()
		{
			while (!isNameAccepted) {
				yield return null;
			}
		}

		public void Dispose()
		{
			The.Application.OrientationChanged -= OnOrientationChanged;
			Window.Tasks.Stop();
			Widget.Focused?.RevokeFocus();
			// Clearing the events drops every outside subscriber, including the handlers forwarded
			// by PlayerNameDialog.
			NameAccepted = null;
			NameChanged = null;
			The.SocialManager.Synced -= FacebookSynced;
			The.SocialManager.SyncStarted -= FacebookSyncStarted;
		}

		IEnumerator<object> NameChangedListener()
		{
			var widget = Window["PlayerName"];
			while (true) {
				PlayerName = widget.Text.Trim();
				yield return null;
			}
		}

		private static IEnumerator<object> InvokeFBConnectWithPauseTask()
		{
			yield return 0.5f;
			The.SocialManager.RequestFacebookConnection();
		}

		private void FacebookSyncStarted()
		{
			foreach (var spinningBall in Window.DescendantsOf<Frame>("IcoSyncGroup")) {
				spinningBall.RunAnimation("Show");
			}
		}

		private void FacebookSynced()
		{
			if (The.SocialDatabase.AccessToken != null) {
				Window["TextWindow"].RunAnimation("Connect");
				// The label is replaced only when no overridden name is stored; the listener task
				// then picks up the new text as PlayerName.
				if (string.IsNullOrEmpty(The.ApplicationData.OverridedPlayerName)) {
					var label = Window["PlayerName"] as SimpleText;
					var me = The.SocialDatabase.Me.Name?.Trim();
					// Cut to 14 characters to match the editor's MaxLength.
					if (me != null && me.Length > 14) me = me.Substring(0, 14);
					label.Text = me;
				}
			}
		}

		private void OnOrientationChanged()
		{
			// The previous lift task is removed and disposed so only one runs at a time.
			if (liftTask != null)
			{
				Window.Tasks.Remove(liftTask);
				liftTask.Dispose();
			}

			// Portrait lifts the text group relative to the window bounds with offset 0, landscape
			// relative to the accept button with offset 20.
			liftTask = Window.Tasks.Add(Dialog.LiftDialogTask(
				Window["TextWindowGroup"],
				The.Application.IsPortraitOrientation ? Window["WindowBounds"] : Window["AcceptBtn"],
				The.Application.IsPortraitOrientation ? 0 : 20));
		}

		public class NiceVerticalLineCaret : Lime.CustomPresenter, ICaretPresenter
		{
			public Color4 Color { get; set; } = Color4.Black;
			public float Thickness { get; set; } = 1f;

			public Vector2 Position { get; set; }
			public bool Visible { get; set; }
			public float Width { get; set; }

			public override void Render(Node node)
			{
				if (!Visible) return;
				var widget = (SimpleText)node;
				widget.PrepareRendererState();
				var a = new Vector2(Position.X, 0f);
				var b = a + new Vector2(Width, widget.Size.Y * widget.Scale.Y);
				// A zero or negative Width draws a vertical line from the top to the scaled widget
				// height; a positive Width outlines a box that wide.
				if (Width <= 0)
					RendererWrapper.Current.DrawLine(a, b, Color, Thickness);
				else
					RendererWrapper.Current.DrawRectOutline(a, b, Color, Thickness);
			}
		}
	}
}
