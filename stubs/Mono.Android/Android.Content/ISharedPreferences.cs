// Stand-in for Android.Content.ISharedPreferences (Mono.Android): there is no Android here.
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public interface ISharedPreferences : IJavaObject
	{
	}
}
