// Stand-in for Android.Gms.Games.Achievement.IAchievements (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Games.Achievement
{
	[Register ("com/google/android/gms/games/achievement/Achievements", "", "")]
	public interface IAchievements : IJavaObject
	{
	}
}
