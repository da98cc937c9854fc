// Stand-in for Android.Gms.Games.INotifications (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Games
{
	[Register ("com/google/android/gms/games/Notifications", "", "")]
	public interface INotifications : IJavaObject
	{
	}
}
