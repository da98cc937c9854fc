using System;
using Lime;

namespace Match.Source
{
	/// <summary>
	/// The main window's resolution and orientation as the game sees them: the window's own pixel
	/// size, or a simulated resolution and orientation set by the resolution cheats. Subscribers
	/// hear of every change.
	/// </summary>
	public class ResolutionExtendedManager
	{
		public static readonly ResolutionExtendedManager Instance = new ResolutionExtendedManager();

		private event Action changed;
		private Size? simulatedResolution;
		private bool? simulatedOrientationIsPortrait;

		private ResolutionExtendedManager() { }

		/// <summary>
		/// With followWindow, every resize of the main window counts as a change.
		/// </summary>
		public void Init(bool followWindow)
		{
			if (followWindow) {
				The.Window.Resized += rotated => changed?.Invoke();
			}
		}

		/// <summary>
		/// The handler runs now, so the subscriber starts from the current resolution, and again
		/// on every change.
		/// </summary>
		public void Subscribe(Action handler)
		{
			changed += handler;
			handler();
		}

		public Size GetMainWindowResolution()
		{
			if (simulatedResolution.HasValue) {
				return simulatedResolution.Value;
			}
			var window = The.Window;
			return new Size((int)(window.ClientSize.X * window.PixelScale), (int)(window.ClientSize.Y * window.PixelScale));
		}

		/// <summary>
		/// Portrait when set so by the simulation, else when the window is taller than wide.
		/// </summary>
		public bool GetMainWindowOrientationIsPortrait()
		{
			if (simulatedOrientationIsPortrait.HasValue) {
				return simulatedOrientationIsPortrait.Value;
			}
			var resolution = GetMainWindowResolution();
			return resolution.Height > resolution.Width;
		}

		public WindowState MainWindowState
		{
			get { return The.Window.State; }
			set { The.Window.State = value; }
		}

		public void SetSimulateOrientationIsPortrait(bool isPortrait)
		{
			simulatedOrientationIsPortrait = isPortrait;
		}

		public void SetMainWindowResolution(Size resolution)
		{
			simulatedResolution = resolution;
			changed?.Invoke();
		}

		/// <summary>
		/// Shows the world at the given aspect ratio, centred in the window with bars on the
		/// remaining sides.
		/// </summary>
		public void SetLetterboxingSize(Size size)
		{
			var window = The.Window;
			float windowWidth = window.ClientSize.X * window.PixelScale;
			float windowHeight = window.ClientSize.Y * window.PixelScale;
			float scale = Math.Min(windowWidth / size.Width, windowHeight / size.Height);
			int width = (int)(size.Width * scale);
			int height = (int)(size.Height * scale);
			The.World.CustomViewport = new WindowRect {
				X = (int)((windowWidth - width) / 2),
				Y = (int)((windowHeight - height) / 2),
				Width = width,
				Height = height,
			};
			The.World.IsLetterboxing = true;
		}
	}
}
