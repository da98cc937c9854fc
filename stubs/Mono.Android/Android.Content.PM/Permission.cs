// Stand-in for Android.Content.PM.Permission (Mono.Android).
namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
