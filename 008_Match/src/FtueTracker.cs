/*
 * Sends first-time-user-experience steps to Kontagent through one shared instance, only while the
 * intro has not been shown. Each overload turns its argument into a lowercase step name and
 * funnels into Log(string). That method attaches the step's order number and the whole seconds
 * since the previous step.
 */
using System;
using System.Diagnostics;
using Yuzu;
using Yuzu.Binary;
using System.Runtime.InteropServices;
using Yuzu.Json;
using Yuzu.Metadata;
using Yuzu.Util;
using Lime;

namespace Match
{
    public class FtueTracker
    {
        /// <summary>
        /// A new Stopwatch is not running, so the first logged step reports 0 seconds; Restart
        /// after each step starts timing the next one.
        /// </summary>
        readonly Lazy<Stopwatch> stopwatch = new Lazy<Stopwatch>();

        Kontagent.StatGroup[] payload;
        /// <summary>
        /// Order number of the last step sent; it only advances while IsActive.
        /// </summary>
        int count;

        public static bool IsActive => !The.Progress.IntroShown;

        private static readonly Lazy<FtueTracker> instance = new Lazy<FtueTracker>();
        public static FtueTracker Instance => instance.Value;

        public void Log(Action action)
        {
            // For example, Action.Tap_Play logs "tap_play".
            Log(action.ToString().ToLower());
        }

        public void Log(Screen screen)
        {
            // For example, Screen.Main logs "screen_main".
            Log("screen_" + screen.ToString().ToLower());
        }

        public void Log(string ftueStep)
        {
            if (!IsActive)
            {
                return;
            }
            var stopwatch = this.stopwatch.Value;
            var time = (int)stopwatch.Elapsed.TotalSeconds;
            // Incremented before building the payload, so the first step sent has order 1.
            var localCount = (++count);
            var payload = GetPayload(time, localCount);
            Kontagent.FireEvent(Kontagent.Category.Ftue, string.Empty, ftueStep, Kontagent.StatsAction.Start, 0, payload);
            stopwatch.Restart();
        }

        public void Log(City city, int level)
        {
            // For example, level 3 gives "level_", the lowercased city name, then "_3".
            Log($"level_{city}_{level}".ToLower());
        }

        public void Log(City city, int level, int board)
        {
            Log($"level_{city}_{level}_{board}".ToLower());
        }

        /// <summary>
        /// Builds the three stat groups on the first call and afterwards only updates the FTUE
        /// group in place, so every event shares the same array.
        /// </summary>
        Kontagent.StatGroup[] GetPayload(int seconds, int order)
        {
            if (payload == null)
            {
                payload = new Kontagent.StatGroup[] { new Kontagent.StatStandard(), new Kontagent.StatAbTest(), new Kontagent.StatFtue(seconds, order) };
            }
            else
            {
                (payload[2] as Kontagent.StatFtue).Set(seconds, order);
            }
            return payload;
        }

        /// <summary>
        ///  Ordered actions of FTUE intro
        /// </summary>
        public enum Action
        {
            Tap_Play,
            Tap_Connect,
            Tap_Options,
            Drag_Sounds,
            Drag_Music,
            Drag_Voice,
            Tap_Change_Name,
            Tap_Help,
            Tap_Language,
            Tap_Support,
            Tap_Credits,
            Tap_Terms,
            Tap_Restore_Purchases,
            Tap_Privacy,
            Tap_Close,
            Tap_Name,
            Tap_Accept,
            Tap_Next,
            Tap_Previous,
            Drag_Text,
            Tap_Ok,
            Tap_Screen
        };

        public enum Screen
        {
            Main,
            Options,
            Name,
            Help,
            Language,
            Credits,
            Purchases_Restore,
            No_Internet,
            Intro_Scene_1,
            Intro_Scene_Ratatouille,
            Intro_Scene_2,
            Cookbook_Name,
            Cookbook_Ratatouille
        };
    }
}
