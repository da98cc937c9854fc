// Stand-in for Android.App.ActivityAttribute (Mono.Android): the manifest entry of an activity;
// there is no manifest here, so it only carries its values.
using System;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public string Theme { get; set; }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}
}
