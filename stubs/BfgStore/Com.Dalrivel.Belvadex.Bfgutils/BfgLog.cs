// Stand-in for the BFG toolkit's logger (com.dalrivel.belvadex.bfgutils), which 002_Com's bindings
// don't carry: debug lines go to the console.
namespace Com.Dalrivel.Belvadex.Bfgutils
{
	public static class BfgLog
	{
		public static void D (string tag, string message)
		{
			System.Console.WriteLine ($"D/{tag}: {message}");
		}
	}
}
