/*
 * Watches network availability and shows a timed popup whenever it changes. MonitoringTask
 * compares the current state with the last reported one after each one-second yield and calls Show
 * on a change. Show cancels any running popup task by a shared tag and starts a new one. The
 * static root is shared by ShowTask and the orientation handler, so that handler is subscribed
 * only while a popup exists and is removed in the finally block together with the widget.
 */
using System.Collections.Generic;
using Lime;
using LetsEat.Scenes;

namespace Match
{
	public static class InternetConnectionNotification
	{
		private static Widget root;
		private static readonly object tag = new object();

		public static void Show(InternetConnectionState state)
		{
			// Stopping by tag first keeps at most one popup task running under this tag before the
			// next one starts.
			The.World.Tasks.StopByTag(tag);
			The.World.Tasks.Add(ShowTask(state), tag);
		}

		private static IEnumerator<object> ShowTask(InternetConnectionState state)
		{
			var scene = new global::LetsEat.Scenes.InternetConnectionNotification();
			root = scene.It;

			try {
				The.Application.OrientationChanged += Application_OrientationChanged;
				// Called once directly so the layout fits the current orientation before the
				// dialog first appears.
				Application_OrientationChanged();
				
				root.Layer = 18;
				root.Size = The.World.Size;
				root.PushToNode(The.World); 
				// Puts the pivot point at its own local offset, so the widget's corner sits at the
				// world origin; with pivot (0.5, 0.5) and size 1024x768 the position becomes (512,
				// 384).
				root.Position = root.Pivot * root.Size;

				switch (state) {
				case InternetConnectionState.Lost:
					scene._Dialog.RunAnimationConnectionLost();	
					break;
				case InternetConnectionState.Returned:
					scene._Dialog.RunAnimationConnectionReturns();
					break;
				}

				root["DialogGroup"].RunAnimation("Show");
				yield return root["DialogGroup"];
				// The dialog stays until a mouse press or until about 3 seconds of task time have
				// passed.
				float timeout = 0;
				while (!The.Window.Input.WasMousePressed() && timeout < 3) {
					timeout += Lime.Task.Current.Delta;
					yield return null;
				}
				root["DialogGroup"].RunAnimation("Hide");
				yield return root["DialogGroup"];
			} finally {
				The.Application.OrientationChanged -= Application_OrientationChanged;
				root.UnlinkAndDispose();
				root = null;
			}
		}

		private static void Application_OrientationChanged()
		{
			if (Toolbox.IsIPhoneX() && The.Application.IsPortraitOrientation) {
				root.RunAnimation("iPhoneX");
			} else {
				root.RunAnimation("Def");
			}
		}

		public static IEnumerator<object> MonitoringTask()
		{
			// Taking the starting state as the baseline means no popup appears at startup.
			var isOnlineThen = Toolbox.IsNetworkAvailable();
			while (true) {
				// While frame-skip mode is on, isOnlineThen is left unchanged, so a change is
				// reported once the mode ends.
				if (!Testing.Bot.FrameSkipMode) {
					var isOnlineNow = Toolbox.IsNetworkAvailable();
					if (isOnlineNow != isOnlineThen) {
						Show(isOnlineNow ? InternetConnectionState.Returned : InternetConnectionState.Lost);
						isOnlineThen = isOnlineNow;
					}
				}
				yield return 1f;
			}
		}
	}
}
