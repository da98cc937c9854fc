// Stand-in for Lime.Logger and Lime.Debug (Lime engine): messages go to the console.
using System;

namespace Lime
{
	public static class Logger
	{
		public static event Action<string> OnWrite;

		public static void Write(string message)
		{
			Console.WriteLine(message);
			OnWrite?.Invoke(message);
		}

		public static void Write(string format, params object[] args) => Write(args.Length == 0 ? format : string.Format(format, args));
	}

	public static class Debug
	{
		public static void Write(string message) => Logger.Write(message);
		public static void Write(string format, params object[] args) => Logger.Write(format, args);
		public static void Write(object value) => Logger.Write(value?.ToString());
	}
}
