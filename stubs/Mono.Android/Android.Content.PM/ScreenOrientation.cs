// Stand-in for Android.Content.PM.ScreenOrientation (Mono.Android).
namespace Android.Content.PM
{
	/// <summary>
	/// Android's values 6 to 13 are absent here.
	/// </summary>
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
		Locked = 14,
	}
}
