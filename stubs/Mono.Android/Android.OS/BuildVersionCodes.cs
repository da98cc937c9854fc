// Stand-in for Android.OS.BuildVersionCodes (Mono.Android).
namespace Android.OS
{
	public enum BuildVersionCodes
	{
		Lollipop = 21,
		O = 26,
	}
}
