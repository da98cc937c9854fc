/*
 * Turns program arguments into a list of enum flags that callers query through the indexer.
 */
using System;
using System.Collections.Generic;

namespace Match
{
	public class CommandLineFlags
	{
		private List<CommandLineFlag> flags = new List<CommandLineFlag>();
		/// <summary>
		/// True when the flag was given at least once; a repeated argument adds a duplicate entry,
		/// which does not change the result.
		/// </summary>
		public bool this[CommandLineFlag flag]
		{
			get
			{
				return flags.Contains(flag);
			}
		}

		/// <summary>
		/// Each argument is handled on its own, so one unknown argument does not stop the rest from
		/// being read.
		/// </summary>
		public CommandLineFlags(string[] args)
		{
			foreach (string s in args)
			{
				Set(s);
			}
		}

		public void Set(string arg)
		{
			bool isFlag = false;
			
			CommandLineFlag flag = CommandLineFlag.ShowAllFriendsAsStuck;
			// An argument matches only as "--" followed by the exact, case-sensitive enum name,
			// such as "--ShowAllFriendsAsStuck"; the initial value of flag is added only after a
			// match sets isFlag.
			foreach (CommandLineFlag f in Enum.GetValues(typeof(CommandLineFlag)))
			{
				if (arg == "--" + f)
				{
					isFlag = true;
					flag = f;
				}
			}
			if (isFlag)
			{
				flags.Add(flag);
			}
			else
			{
				// Unrecognized arguments are reported on the console and skipped rather than
				// raising an error.
				Console.WriteLine("WARNING! Unknown command line argument: " + arg);
			}
		}
	}
}
