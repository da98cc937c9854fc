// Stand-in for Android.Views.StatusBarVisibility (Mono.Android).
namespace Android.Views
{
	public enum StatusBarVisibility
	{
		Visible = 0,
		Hidden = 1,
	}
}
