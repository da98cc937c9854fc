/*
 * Launcher entry point: shows the splash theme, then starts MainActivity and closes itself.
 */
namespace Match
{
	using Android.App;
	using Android.Content;
	using Android.OS;

	[Activity( Theme = "@style/SplashTheme", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Locked )]
	public class SplashActivity : Activity
	{
		protected override void OnCreate( Bundle savedInstanceState )
		{
			base.OnCreate( savedInstanceState );

			Intent mainIntent = new Intent( this, typeof( MainActivity ) );
			StartActivity( mainIntent );
			// Finishing keeps Back from returning to the splash.
			Finish();
		}
	}
}
