// Stand-in for Android.Content.BroadcastReceiverAttribute (Mono.Android): the manifest entry of a
// broadcast receiver; there is no manifest here.
using System;

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}
}
