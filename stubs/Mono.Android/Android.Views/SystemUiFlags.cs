// Stand-in for Android.Views.SystemUiFlags (Mono.Android).
using System;

namespace Android.Views
{
	/// <summary>
	/// This omits some real flags, such as LightStatusBar.
	/// </summary>
	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		LowProfile = 0x1,
		HideNavigation = 0x2,
		Fullscreen = 0x4,
		LayoutStable = 0x100,
		LayoutHideNavigation = 0x200,
		LayoutFullscreen = 0x400,
		Immersive = 0x800,
		ImmersiveSticky = 0x1000,
	}
}
