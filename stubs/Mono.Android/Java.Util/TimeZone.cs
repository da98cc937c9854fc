// Stand-in for Java.Util.TimeZone (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public TimeZone () { }

		// The zone this machine is set to.
		public static TimeZone Default => new LocalZone ();

		public virtual string ID => TimeZoneInfo.Local.Id;

		sealed class LocalZone : TimeZone
		{
		}
	}
}
