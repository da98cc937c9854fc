/*
 * Keeps a single world-size policy that reacts to window resolution changes. Fit mode makes the
 * world exactly the window size; otherwise the window's short side is mapped to the preferred
 * landscape height and the long side follows the aspect ratio, and WorldScale becomes pixels per
 * world unit. Init must run before resolution changes are seen.
 */
using Lime;

namespace Match.Source
{
	public class ResolutionWorldCoordinator
	{
		public float WorldScale => worldScale;

		private float worldScale = 1.0f;
		private bool needFitWorldSizeToWindow;
		private Size worldSizePreferedLandscape;

		private ResolutionWorldCoordinator() { }
		public static readonly ResolutionWorldCoordinator Instance = new ResolutionWorldCoordinator();

		public void Init(Size worldSizePreferedLandscape)
		{
			this.worldSizePreferedLandscape = worldSizePreferedLandscape;
			ResolutionExtendedManager.Instance.Subscribe(OnResolutionChanged);
		}

		public bool NeedFitWorldSizeToWindow
		{
			get => needFitWorldSizeToWindow;
			set
			{
				// Re-applies the layout only on a real change.
				if (needFitWorldSizeToWindow == value)
					return;
				needFitWorldSizeToWindow = value;
				ApplyState();
			}
		}

		private void OnResolutionChanged()
		{
			ApplyState();
		}

		private void ApplyState()
		{
			var windowSize = ResolutionExtendedManager.Instance.GetMainWindowResolution();
			
			// In fit mode WorldScale keeps whatever value it had before.
			if (NeedFitWorldSizeToWindow)
			{
				The.World.Size = new Vector2(windowSize.Width, windowSize.Height);
				return;
			}

			// A zero-size window, such as a minimised one, leaves the world size unchanged.
			if (windowSize.Width > 0 && windowSize.Height > 0)
			{
				var isPortait = ResolutionExtendedManager.Instance.GetMainWindowOrientationIsPortrait();

				int worldWidth;
				int worldHeight;

				if (isPortait)
				{
					worldWidth = worldSizePreferedLandscape.Height;
					worldHeight = (int)(worldSizePreferedLandscape.Height * ((float)windowSize.Height / (float)windowSize.Width));
					worldScale = (float)windowSize.Width / worldSizePreferedLandscape.Height;
				}
				else
				{
					// Example: preferred height 768 and a 1920x1080 window give world 1365x768 and
					// scale 1080 / 768 = 1.40625.
					worldWidth = (int)(worldSizePreferedLandscape.Height * ((float)windowSize.Width / (float)windowSize.Height));
					worldHeight = worldSizePreferedLandscape.Height;
					worldScale = (float)windowSize.Height / worldSizePreferedLandscape.Height;
				}

				The.World.Size = new Vector2(worldWidth, worldHeight);
			}
		}
	}
}
