// Stand-in for Lime.Environment (Lime engine): a per-user data folder and a browser that is only
// recorded, since nothing can be opened here.
using System.IO;

namespace Lime
{
	public static class Environment
	{
		public static string LastOpenedUrl { get; private set; }

		public static string GetDataDirectory (string companyName, string appName, string appVersion)
		{
			var path = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData),
				companyName, appName, appVersion);
			System.IO.Directory.CreateDirectory (path);
			return path;
		}

		public static void OpenBrowser (string url)
		{
			LastOpenedUrl = url;
		}
	}
}
