// Stand-in for Android.OS.Build (Mono.Android): the device's maker and model, as a host names them.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object
	{
		protected Build (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static string Manufacturer { get; set; } = "unknown";
		public static string Model { get; set; } = "unknown";
		public static string Brand { get; set; } = "unknown";
		public static string Device { get; set; } = "unknown";
		// The Android version of this device.
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.O;
		}

		public static string[] SupportedAbis { get; set; } = { System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString ().ToLowerInvariant () };
	}
}
