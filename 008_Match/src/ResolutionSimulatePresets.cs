/*
 * Cycles the main window through a fixed list of device screen sizes and orientations, and names
 * the current one in the window title. Apply pushes the selected preset to
 * ResolutionExtendedManager as both the window size and the letterbox size, swapped to height by
 * width in portrait. Init subscribes to that manager so the title is refreshed whenever the
 * resolution changes elsewhere. Store and Restore save and reapply the preset by name.
 * OnRenderOverlay draws a device frame over the game while the iPhone X preset is selected.
 */
using System;
using System.Climbing;
using Lime;
using Match.Source;
using Color4 = Lime.Color4;
using Vector2 = Lime.Vector2;
using Matrix32 = Lime.Matrix32;

namespace Match
{
    public class ResolutionSimulatePresets
    {

        /// <summary>
        /// Sizes are width by height in landscape; entries match ResolutionNames by index, so both
        /// arrays must keep the same length and order.
        /// </summary>
        private static readonly Size[] ResolutionPixelValues = 
        {
            new Size(1024, 768),
            new Size(1366, 768),
            new Size(960, 640),
            new Size(1136, 640),
            new Size(1334, 750),
            new Size(1920, 1080),
            new Size(976, 768),
            new Size(1024, 720),
			new Size(2960, 1440),
            new Size(1480, 720),
			new Size(812, 375), // iPhone X
			new Size(2560, 1600), // Sony Xperia Z4 Tablet (yes, Google Play)
			new Size(2880, 1440), // LG G6 (2880 x 1440, Google Play)
		};

        private static readonly string[] ResolutionNames =
        {
            "iPad",
            "Wide Screen",
            "iPhone 4",
            "iPhone 5",
            "iPhone 6, 7, 8",
            "iPhone 6, 7, 8 Plus",
            "Google Nexus 9 portrait",
            "Google Nexus 9 landscape",
			"Galaxy S8",
			"Galaxy S8 /2",
			"iPhone X",
			"Xperia Z4 Tablet",
			"LG G6",
        };

        /// <summary>
        /// The single shared instance, since the constructor is private.
        /// </summary>
        public static readonly ResolutionSimulatePresets Instance = new ResolutionSimulatePresets();

        /// <summary>
        /// Index into both preset arrays; it starts at 0, the first preset.
        /// </summary>
        private int resolutionIdx;
        private bool orientationIsPortrait;

        public class Stored
        {
            public readonly string Name;
            public readonly bool IsPortrait;

            public Stored(string name, bool isPortrait)
            {
                Name = name;
                IsPortrait = isPortrait;
            }
        }

        private ResolutionSimulatePresets()
        {
        }

        public void Init()
        {
            // Runs after any resolution change, so a size set outside this class is still
            // reflected in the title.
            ResolutionExtendedManager.Instance.Subscribe(() => FixTitle(false));
        }

        private void FixTitle(bool forceCurrent)
        {
            // Presets are stored in landscape, so a portrait window is swapped before the
            // comparison; a size with no exact match is titled Custom with the size.
            Size size = ResolutionExtendedManager.Instance.GetMainWindowResolution();
            if (ResolutionExtendedManager.Instance.GetMainWindowOrientationIsPortrait())
                size = new Size(size.Height, size.Width);

            // Apply passes true, so the title names the selected preset directly instead of
            // searching by size.
            var idx = forceCurrent ? resolutionIdx : Array.FindIndex(ResolutionPixelValues, s => s == size);
            if (idx < 0)
            {
                The.Window.Title = string.Format("Custom ({0})", size);
            }
            else
            {
                The.Window.Title = string.Format("{0} ({1})", ResolutionNames[idx], ResolutionPixelValues[idx]);
            }

        }

        public void Apply()
        {
            ResolutionExtendedManager.Instance.SetSimulateOrientationIsPortrait(orientationIsPortrait);
            // In portrait the preset is swapped, so 1334 by 750 becomes 750 by 1334.
            var size = ResolutionPixelValues[resolutionIdx];
            if (orientationIsPortrait)
            {
                size = new Size(size.Height, size.Width);
            }
            ResolutionExtendedManager.Instance.SetMainWindowResolution(size);
            ResolutionExtendedManager.Instance.SetLetterboxingSize(size);
            
            FixTitle(true);
        }

        public void SwitchToNextScreenResolution(bool isReversed = false)
        {
            int delta = isReversed ? -1 : 1;
            // Steps by one in either direction, with Wrap bounding the index to 0 through the last
            // preset.
            resolutionIdx = Lime.NumericExtensions.Wrap(resolutionIdx + delta, 0, ResolutionPixelValues.Length - 1);
            Logger.Write("Current resolution: " + ResolutionNames[resolutionIdx]);
            Apply();
        }

        public void SwitchToScreenResolution(string name)
        {
            // An unknown name is only logged; the index and the window stay as they were.
            var idx = Array.IndexOf(ResolutionNames, name);
            if (idx == -1)
            {
                Logger.Write(string.Format("Resolution name \"{0}\" not found.", name));
                return;
            }
            resolutionIdx = idx;
            Logger.Write(string.Format("Current resolution: {0}", ResolutionNames[resolutionIdx]));
            Apply();
        }

        public void ToggleOrientation()
        {
            orientationIsPortrait = !orientationIsPortrait;
            Apply();
        }

        public string GetCurrentResolutionName()
        {
            return ResolutionNames[resolutionIdx];
        }

        public Stored Store()
        {
            return new Stored(GetCurrentResolutionName(), orientationIsPortrait);
        }

        /// <summary>
        /// Orientation is set first so that the Apply inside SwitchToScreenResolution uses it; if
        /// the name is not found, the orientation still changes but is not applied until the next
        /// Apply.
        /// </summary>
        public void Restore(Stored stored)
        {
            orientationIsPortrait = stored.IsPortrait;
            SwitchToScreenResolution(stored.Name);
        }

        private ITexture overlayIPhoneXFrameLandscape;
        private ITexture overlayIPhoneXFramePortrait;
        /// <summary>
        /// Mirrors the frame overlay; RotateOverlayIPhoneXFrame toggles it and OnRenderOverlay
        /// reads it.
        /// </summary>
        private bool overlayIPhoneXRotated;

        public void RotateOverlayIPhoneXFrame()
        {
            overlayIPhoneXRotated = !overlayIPhoneXRotated;
        }

        public bool OverlayIPhoneXRotated {
            get {
                return overlayIPhoneXRotated;
            }
        }

        /// <summary>
        /// The overlay starts visible; ToggleIPhoneXOvelay switches it on and off.
        /// </summary>
        private bool iPhoneOverlayVisible = true;

        public void OnRenderOverlay()
        {
            if (!iPhoneOverlayVisible)
                return;
            // Matched by preset name, so the overlay follows the selected index rather than the
            // actual window size.
            if (GetCurrentResolutionName() == "iPhone X")
            {
                // Frame textures are loaded on first use and reused afterwards.
                if (overlayIPhoneXFramePortrait == null)
                    overlayIPhoneXFramePortrait = new SerializableTexture("Shell/UI/Data/iphonex_portrait");
                if (overlayIPhoneXFrameLandscape == null)
                    overlayIPhoneXFrameLandscape = new SerializableTexture("Shell/UI/Data/iphonex_landscape");
                
                ITexture texture;
                Vector2 scale = Vector2.One;
                Vector2 translate = Vector2.One;
                if (ResolutionExtendedManager.Instance.GetMainWindowOrientationIsPortrait())
                {
                    texture = overlayIPhoneXFramePortrait;
                    // A portrait mirror flips the frame vertically and shifts it down by the world
                    // height, so the flipped image stays on screen.
                    if (overlayIPhoneXRotated)
                    {
                        scale = new Vector2(1, -1);
                        translate = new Vector2(0, The.World.Size.Y);
                    }
                }
                else
                {
                    texture = overlayIPhoneXFrameLandscape;
                    if (overlayIPhoneXRotated)
                    {
                        // A landscape mirror flips the frame horizontally and shifts it by the
                        // world width.
                        scale = scale * new Vector2(-1, 1);
                        translate = translate + new Vector2(The.World.Size.X, 0);
                    }
                }
                
                RendererWrapper.Current.Transform1 = Matrix32.TransformationRough(Vector2.Zero, scale, 0, translate);
                RendererWrapper.Current.Blending = Blending.Alpha;
                RendererWrapper.Current.Shader = ShaderId.Diffuse;
                // Drawn with alpha blending across the whole world area, so only the opaque parts
                // of the frame cover the game.
                RendererWrapper.Current.DrawSprite(texture, Color4.White, Vector2.Zero, The.World.Size, Vector2.Zero, Vector2.One);
            }
        }

        public void ToggleIPhoneXOvelay()
        {
            iPhoneOverlayVisible = !iPhoneOverlayVisible;
        }
    }
}
