/*
 * Parses command-line arguments into two named values and a set of flags: an argument of the form
 * --testscript:value or --statfile:value fills a field, and any other argument is matched
 * case-insensitively against the CommandLineFlag names, with a warning for no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Match
{
	public class CommandLineArguments
	{
		List<CommandLineFlag> flags = new List<CommandLineFlag> ();

		public bool this [CommandLineFlag flag] {
			get { return flags.Contains (flag); }
		}

		public readonly string TestScript;
		public readonly string StatisticsFile;

		public CommandLineArguments (string[] args)
		{
			foreach (var arg in args) {
				// Only the first colon splits, so a value may itself contain colons; a colon
				// argument with any other key falls through to Set.
				if (arg.Contains (':')) {
					var kv = arg.Split (new [] { ':' }, 2);

					switch (kv [0]) {
						case "--testscript":
						TestScript = kv [1];
						continue;
						case "--statfile":
						StatisticsFile = kv [1];
						continue;
					}
				}

				Set (arg);
			}
		}

		public void Set (string arg)
		{
			bool set = false;
			CommandLineFlag setFlag = CommandLineFlag.ShowAllFriendsAsStuck;

			foreach (var flag in ((CommandLineFlag[])Enum.GetValues (typeof(CommandLineFlag)))) {
				if (arg.ToLowerInvariant () == "--" + flag.ToString ().ToLowerInvariant ()) {
					set = true;
					setFlag = flag;
				}
			}

			if (set) {
				flags.Add (setFlag);
			} else {
				Console.WriteLine ("WARNING! Unknown command line argument: " + arg);
			}
		}
	}
}
