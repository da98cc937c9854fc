/*
 * Writes a text report for each unhandled managed exception into a Crash folder under the library
 * data directory, and later sorts those reports into Sent or Unknown subfolders. Init must be
 * called to hook the AppDomain handler. SendCrashReports reads each report back, checks that it
 * has Type and Source lines, logs the outcome and moves the file. A report name is treated as
 * taken when it exists in the main folder or in either subfolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Lime;
using Exception = System.Exception;

namespace Match
{
	public static class CrashReporter
	{
		public static void Init()
		{
			AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;
		}

		static string GetCrashReportsDirectory()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Library), "Crash/");
		}

		static string GetFileName(DateTime date, int num)
		{
			// Names have minute precision, with two-digit month, day, hour and minute; a second
			// report in the same minute gets " (2)" before .txt, a third " (3)".
			string fn = string.Format("crash_{0}-{1:00}-{2:00}_{3:00}-{4:00}", date.Year, date.Month, date.Day, date.Hour, date.Minute);
			if (num > 1)
				fn += string.Format(" ({0}).txt", num);
			else
				fn += ".txt";
			return GetCrashReportsDirectory() + fn;
		}

		static void UnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
		{
			var exception = e.ExceptionObject as Exception;
			if (exception == null)
				return;

			DateTime time = DateTime.Now;
			string fileName;
			int i = 0;
			// Counts up from 1 until a name is free in the main folder and in both Sent and
			// Unknown, so a report moved away earlier is not overwritten by a later crash in the
			// same minute.
			do {
				++i;
				fileName = GetFileName(time, i);
			} while (File.Exists(fileName) || File.Exists(GetFileNameInSubDirectory(fileName, "Sent")) || File.Exists(GetFileNameInSubDirectory(fileName, "Unknown")));
			// Creating the folder does nothing when it already exists and is needed before the
			// first report can be opened.
			Directory.CreateDirectory(GetCrashReportsDirectory());
			using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
			using (StreamWriter sw = new StreamWriter(stream))
			{
				sw.WriteLine("Type: " + exception.GetType()?.Name ?? "<unknown>");
				sw.WriteLine("Message: " + exception?.Message ?? "<unknown>");
				sw.WriteLine("Source: " + exception?.Source ?? "<unknown>");

				// Only the declaring type name and method name of each frame are written, one
				// "Stack line:" line per frame, which is the form SendCrashReports parses back.
				var stackTrace = new System.Diagnostics.StackTrace(exception);
				foreach (var frame in stackTrace.GetFrames()) {
					var line = (frame?.GetMethod()?.DeclaringType.Name ?? "<unknown>") + ":" + (frame?.GetMethod()?.Name ?? "<unknown>");
					sw.WriteLine("Stack line: " + line);
				}
			}
			Toolbox.SetSkipBackupAttribute(fileName, true);
		}

		/// <summary>
		/// Matches a line that starts with name and has at least one more character, storing the
		/// trimmed rest in value; for example "Type: Foo" with name "Type:" gives "Foo". value is
		/// left untouched when the prefix does not match.
		/// </summary>
		static bool ReadStringAttribute(string line, string name, ref string value)
		{
			if (line.Length < name.Length + 1)
				return false;
			if (line.Substring(0, name.Length) != name)
				return false;
			value = line.Substring(name.Length).Trim();
			return true;
		}

		public static void SendCrashReports()
		{
			if (!Directory.Exists(GetCrashReportsDirectory()))
				return;
			foreach (string fileName in Directory.EnumerateFiles(GetCrashReportsDirectory(), "crash*.txt")) {
				string type = null;
				string message = "";
				string source = null;
				var stackTrace = new List<string>();
				using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (StreamReader sr = new StreamReader(stream))
					while (true) {
						string line = sr.ReadLine();
						if (line == null)
							break;
						string value = null;
						if (ReadStringAttribute(line, "Type:", ref type))
							continue;
						if (ReadStringAttribute(line, "Message:", ref message))
							continue;
						if (ReadStringAttribute(line, "Source:", ref source))
							continue;
						if (ReadStringAttribute(line, "Stack line:", ref value)) {
							stackTrace.Add(value);
							continue;
						}
					}
				// A report without Type or Source is treated as unreadable and moved to Unknown,
				// so it is not read again on the next call.
				if (string.IsNullOrEmpty(type) || string.IsNullOrEmpty(source)) {
					PutFileToSubDirectory(fileName, "Unknown");
					Logger.Write("Can't send crash report {0} (invalid format).", Path.GetFileName(fileName));
					continue;
				}
				var crashName = Path.GetFileNameWithoutExtension(fileName);
				if (crashName.Length > 6 && crashName.Substring(0, 6) == "crash_")
					crashName = crashName.Substring(6);

				PutFileToSubDirectory(fileName, "Sent");
				Logger.Write("Sent crash report {0}", Path.GetFileName(fileName));
			}
		}

		/// <summary>
		/// Replaces any file of the same name already in the subfolder; failures are logged rather
		/// than thrown, so one bad file does not stop the loop in SendCrashReports.
		/// </summary>
		static void PutFileToSubDirectory(string file, string subDir)
		{
			string dir = Path.Combine(Path.GetDirectoryName(file), subDir);
			try {
				Directory.CreateDirectory(dir);
				string dest = Path.Combine(dir, Path.GetFileName(file));
				if (File.Exists(dest))
					File.Delete(dest);
				File.Move(file, dest);
				Toolbox.SetSkipBackupAttribute(dest, true);
			} catch (Exception e) {
				Logger.Write("CrashReporter error occurred while moving file {0} to subdirectory {1}: {2}", file, subDir, e.ToString());
			}
		}

		static string GetFileNameInSubDirectory(string file, string subDir)
		{
			return Path.Combine(Path.Combine(Path.GetDirectoryName(file), subDir), Path.GetFileName(file));
		}
	}
}
