// Stand-in for Android (the device and its launcher): the start of the game off Android; plays Android's part (Host) with commands read from
// standard input, one a line:
//   frames N      run N frames
//   tap NAME      touch the middle of the visible widget of that name (the rest of the line;
//                 Parent/Name for the one inside Parent)
//   tap X Y       touch a point of the game world
//   key NAME      press a key (Back is Android's back button)
//   type TEXT     the on-screen keyboard types TEXT (the rest of the line) into the focused widget
//   background    the app goes to the background (OnPause)
//   resume        the app comes back (OnResume)
//   alarms        the device's time passes to each pending alarm in turn, which goes off (its
//                 broadcast reaches its receiver)
//   notification ID  tap the posted notification of that id: its content intent is sent
//   screen        print the visible widget tree: type, name and text of each widget
//   quit          close the app (as does the end of input)
// The arguments go to the game's CommandLineArguments (e.g. --AlwaysBeginWithTutorialCity); the
// game's files live in GAME_DATA_DIR (default ./AndroidHostData), its assets in LIME_ASSETS (default
// the copy of 008_Match/Assets beside the program); its outside addresses go through the HTTP proxy
// (stubs/OutsideWeb) the host starts.
using System;

namespace AndroidHost
{
	static class Program
	{
		static void Main (string[] args)
		{
			// The game's own server, on this machine at a free port, unless GAME_SERVER_URL names one;
			// the game reads GAME_SERVER_URL. Set empty, there is none: the device has no network.
			GameServer.LocalGameServer server = null;
			var serverUrl = Environment.GetEnvironmentVariable ("GAME_SERVER_URL");
			if (serverUrl == null) {
				server = new GameServer.LocalGameServer ();
				Environment.SetEnvironmentVariable ("GAME_SERVER_URL", server.Url);
			}
			// The outside addresses the game names are answered by their stand-in on this machine, the
			// device's HTTP proxy, which this machine's own addresses bypass.
			OutsideWeb.ProxyServer web = null;
			if (serverUrl != "") {
				web = new OutsideWeb.ProxyServer ();
				System.Net.Http.HttpClient.DefaultProxy = new System.Net.WebProxy (web.Url, true);
			}
			var host = new Host (Console.Out);
			host.Start (args, Host.DefaultDataDirectory ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				if (!host.Execute (line))
					break;
			}
			host.Stop ();
			server?.Dispose ();
			web?.Dispose ();
		}
	}
}
