/*
 * Moves to a city's map behind an optional cross-fade. The constructor pushes the fade frame onto
 * layer 19, restricts input to it and registers it as a visible dialog; MainTask then waits for
 * the Show animation and calls afterFadeIn. It waits up to five seconds for a running version
 * check and, when there is a fade and the game is locked, ends on the update dialog. Otherwise it
 * loads the map, hides the fade and passes the map to afterFadeOut.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lime;

namespace Match
{
	internal class MapLoader
	{
		private readonly City city;
		private readonly Frame frame;
		private readonly Action afterFadeIn;
		private readonly Action<Match.ScreensAndDialogs.Map.Map> afterFadeOut;
		private readonly bool showTransition;
		private readonly Dialog dialog;

	    public MapLoader (City city, Action afterFadeIn = null, Action<Match.ScreensAndDialogs.Map.Map> afterFadeOut = null, bool showTransition = true)
		{
			this.city = city;
			this.afterFadeIn = afterFadeIn;
			this.afterFadeOut = afterFadeOut;
			this.showTransition = showTransition;

			if (showTransition) {
				frame = Node.CreateFromAssetBundle("Game/CrossFadeToMap") as Frame;
				frame.Layer = 19;
				frame.PushToNode (The.World);
				frame.Size = The.World.Size;
				frame.Input.RestrictScope ();
				frame.RunAnimation ("Show");
				dialog = new Dialog () { Root = frame };
				Dialog.VisibleDialogs.Add (dialog);
				CustomizeTransitionBg();
			}

			The.World.Tasks.Add (MainTask (), null);
		}

		private void CustomizeTransitionBg() {
			foreach (var image in frame.Descendants.OfType<Image>().Where(n => n.Id.StartsWith("ChangebleKB_"))) {
				// Uses the last two characters of the image Id; "ChangebleKB_03" gives "03" and
				// the path "{city path}Data/KBTransition/03".
				var kbNumber = image.Id.Substring(image.Id.Length - 2);
				var st = image.Texture as SerializableTexture;
				if (st != null) {
					st.SerializationPath = string.Format("{0}Data/KBTransition/{1}", city.GetPath(), kbNumber);
				}
			}
		}

		IEnumerator<object> MainTask()
		{
			if (showTransition) {
				// Yielding the frame resumes the task after its Show animation, so afterFadeIn
				// runs only once the screen is covered.
				yield return frame;
				frame.Input.DerestrictScope ();
				Dialog.VisibleDialogs.Remove (dialog);
				GC.Collect ();
			}

			afterFadeIn.SafeInvoke();

			if (TutorialDialog.Instance != null) {
				TutorialDialog.Instance.Close();
			}

			var startVersionCheck = DateTime.Now;
			// The wait is capped at five seconds, after which loading goes on even if the check
			// has not finished.
			while (UpdateForcer.IsCheckInProgress()) {
				if ((DateTime.Now - startVersionCheck).TotalSeconds >= 5)
				{
					break;
				}
				yield return null;
			}

			if (showTransition && UpdateForcer.IsGameLocked()) {
				new UpdateForcer();
				frame.RunAnimation("Hide");
				yield return frame;
				frame.Unlink();
				yield break;
			}

			Match.ScreensAndDialogs.Map.Map map = null;

		    // When the city loads itself, no map is created and afterFadeOut receives null.
		    if (city.TryCustomLoad() == false) {
				map = Match.ScreensAndDialogs.Map.Map.Create(city, false);
				while (!map.IsLoaded) {
					// Polls IsLoaded with a 50 ms sleep and a yield each frame until the map has
					// loaded.
					Thread.Sleep(50);
					yield return null;
				}
		    }

			if (showTransition) {
				frame.RunAnimation ("Hide");
				yield return frame;
				frame.Unlink ();

				GC.Collect ();
				Toolbox.LogCustomPlacement("map_open");
				Toolbox.LogCustomPlacement($"{city.KontagentName()}_enter");
			}

		    afterFadeOut.SafeInvoke(map);
		}
	}
}
