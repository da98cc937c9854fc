/*
 * Keeps a game clock made of a base instant plus a running stopwatch and an added offset. On app
 * start or activation a background worker fetches Unix seconds from the game server; on completion
 * the base becomes that time, or device UTC on failure, and the stopwatch restarts. Device uptime
 * then shows when the device clock jumped forward without a reboot.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Android.OS;
using Android.Runtime;
using Lime;

namespace Match
{
	public static class TimeServer
	{
		public class UptimeRecord
		{
			public readonly TimeSpan Uptime;
			public readonly DateTime Time;
			public UptimeRecord(TimeSpan uptime, DateTime time)
			{
				Uptime = uptime;
				Time = time;
			}
		}

		public static event Action<UptimeRecord> TimeUpdated;

		private static readonly Stopwatch stopwatch;
		private static DateTime serverTime;
		private static string status;
		private static TimeSpan cheatAddedTime;
		private static bool usingServerTime;
		private static UptimeRecord lastRegisteredUptime;
		private static bool dontUseServerTimeAnymore;

		static TimeServer()
		{
			stopwatch = new Stopwatch();
			serverTime = DateTime.UtcNow;
			status = "";
			cheatAddedTime = TimeSpan.Zero;
			usingServerTime = false;
			stopwatch.Start();
		}

		public static DateTime GetTime(bool ignoreCheat = false)
		{
			// Base plus time elapsed since the base was set; the cheat offset is added unless
			// asked not to.
			var t = serverTime + stopwatch.Elapsed;
			if (!ignoreCheat) {
				t += cheatAddedTime;
			}
			return t;
		}

		public static void SetLastRegisteredUptime(TimeSpan uptime, DateTime time)
		{
			// Zero or negative uptimes are ignored, leaving any earlier record.
			if (uptime.TotalMilliseconds > 0) {
				lastRegisteredUptime = new UptimeRecord(uptime, time);
			}
		}

		public static bool IsUsingServerTime()
		{
			return usingServerTime;
		}

		public static string GetStatus()
		{
			if (cheatAddedTime != TimeSpan.Zero) {
				return status + "\n(added cheat time: " + cheatAddedTime + ")";
			}
			return status;
		}

		public static void OnAppStartedOrActivated()
		{
			// Set by UseLocalTime and never cleared here, so after it no more server requests are
			// made.
			if (dontUseServerTimeAnymore) {
				return;
			}
			var worker = new BackgroundWorker();
			worker.DoWork += (s, e) => {
				// Stays 0 until parsing succeeds; a thrown request or parse error reaches the
				// completion handler as e.Error instead.
				e.Result = (object)0L;
				while (ActivityDelegate.Instance.Activity == null) {
					Thread.Sleep(50);
				}
				var req = WebRequest.Create(RemoteStorage.ServerUrl + "/time.php");
				var resp = req.GetResponse();
				var stream = resp.GetResponseStream();
				var reader = new StreamReader(stream);
				string serverResponse = reader.ReadLine();
				e.Result = long.Parse(serverResponse);
			};
			worker.RunWorkerCompleted += (s, e) => {
				serverTime = DateTime.UtcNow;
				stopwatch.Reset();
				stopwatch.Start();
				usingServerTime = false;
				TimeSpan uptime;
				if (e.Error != null) {
					status = "Can't get server time: " + e.Error.Message;
					Logger.Write("{0}", status);
				}
				else {
					long response = (long)e.Result;
					if (response != 0) {
						var unixTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
						serverTime = unixTimeStart.AddSeconds(response);
						Logger.Write("Server time: {0} (UTC)", serverTime);
						status = "Server time";
						usingServerTime = true;
					} else {
						status = "Can't get server time: result is 0";
						Logger.Write("{0}", status);
					}
				}
				uptime = GetDeviceUptime();
				// A new reference pair is stored when there is none, when server time was
				// obtained, or when uptime dropped, which signals a reboot; only then is
				// TimeUpdated raised.
				if (lastRegisteredUptime == null || usingServerTime || uptime < lastRegisteredUptime.Uptime) {
					lastRegisteredUptime = new UptimeRecord(uptime, serverTime);
					TimeUpdated.SafeInvoke(lastRegisteredUptime);
				}
				else {
					var deltaUptime = uptime - lastRegisteredUptime.Uptime;
					var deltaTime = serverTime - lastRegisteredUptime.Time;
					// Time changed, but not after device reboot
					if (deltaTime > deltaUptime) {
						// The base is pulled back to the recorded time plus real elapsed uptime:
						// record at 10:00 with uptime 1 h, now uptime 1.5 h and clock 12:00, so
						// the base becomes 10:30.
						serverTime = lastRegisteredUptime.Time + deltaUptime;
					}
				}
			};
			worker.RunWorkerAsync();
		}

		public static void AdvanceTimeCheat(TimeSpan value)
		{
			cheatAddedTime += value;
		}

		public static void ResetTimeCheat()
		{
			cheatAddedTime = TimeSpan.Zero;
		}

		public static TimeSpan GetDeviceUptime()
		{
			return TimeSpan.FromMilliseconds(SystemClock.ElapsedRealtime());
		}

		public static void SetLocalTime(DateTime time)
		{
			// Clears the offset and stops server requests, then installs the given time as the
			// base, which marks it as server time.
			ResetTimeCheat();
			UseLocalTime();
			EmulateTimeFromServer(time);
		}

		/// <summary>
		/// Switches to the device's local time and stops requesting the time from the server.
		/// </summary>
		public static void UseLocalTime()
		{
			serverTime = DateTime.UtcNow;
			stopwatch.Restart();
			usingServerTime = false;
			dontUseServerTimeAnymore = true;
		}

		/// <summary>
		/// Emulates server response to a time request.
		/// </summary>
		public static void EmulateTimeFromServer(DateTime emulatedServerResponseTime)
		{
			serverTime = emulatedServerResponseTime;
			stopwatch.Restart();
			usingServerTime = true;
		}
	}
}
