/*
 * Builds the game's local notifications, decides which are suppressed, and times them by past play
 * sessions. Enumerate produces Model candidates (lives, return reminders, daily gifts, sandwich
 * tower, coupon) and hands each to a callback; Schedule, Print and SessionHistoryDialog are its
 * callers. Outside code supplies the ScheduleNotification and CancelNotification delegates, and
 * state lives in The.ApplicationData's NotificationStats and SessionHistory. On window activation,
 * pending notifications are cancelled and UpdateStats turns the last scheduled batch into dismiss
 * counts, which IsNotificationDisabled compares against a config limit. Delays are nudged toward
 * times of day at which sessions were recorded, through
 * SessionHistory.CalcComfySecondsForNotification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Yuzu;
using Lime;
using Exception = System.Exception;

namespace Match
{
    public static class LocalNotifications
    {
        /// <summary>
        /// Invoked by Schedule with the message, the trigger delay in seconds and the id.
        /// </summary>
        public static ScheduleNotificationDelegate ScheduleNotification;
        public static Action CancelNotification;

        public static void RegisterForNotifications()
        {
            // Only records that the user was asked; nothing is scheduled here.
            The.ApplicationData.AskedForPushNotifications = true;
        }
        public static void Schedule()
        {
            Schedule(false);
        }
        /// <summary>
        /// Returns false in every case, so the checks in Schedule and SessionHistoryDialog that
        /// depend on it never stop early.
        /// </summary>
        public static bool AreNotificationsDisabled()
        {
            return false;
        }
        /// <summary>
        /// An id is disabled once dismissed at least DismissCountToDisableNotification times or
        /// when the user explicitly chose false; an id with no user choice counts as enabled.
        /// </summary>
        public static bool IsNotificationDisabled(int id)
        {
            var stats = The.ApplicationData.NotificationStats;
            // Seeding a zero count guarantees a key for every id Schedule records, which
            // UpdateStats relies on when it increments through the indexer.
            if (!stats.NotificationDismissCount.ContainsKey(id))
            {
                stats.NotificationDismissCount.Add(id, 0);
            }
            var dismissCount = stats.NotificationDismissCount[id];
            if (dismissCount >= The.Config.DismissCountToDisableNotification)
            {
                return true;
            }
            if (stats.EnabledByUser.ContainsKey(id) && !stats.EnabledByUser[id])
            {
                return true;
            }
            return false;
        }
        public static void Schedule(bool speedup)
        {
            // With speedup every notification triggers after 10 seconds, while the recorded Time
            // below still uses the real delay.
            Func<int, int> toTriggerTime = secs => speedup ? 10 : secs;
            // Any exception raised during the pass, from a callback or a delegate, is swallowed,
            // leaving whatever was scheduled up to that point.
            try
            {
                if (AreNotificationsDisabled())
                {
                    return;
                }
                // Logging runs Enumerate once more before the scheduling pass.
                Print();
                var stats = The.ApplicationData.NotificationStats;
                // Only the batch scheduled now is kept, so the next UpdateStats judges only these.
                stats.SentNotifications.Clear();
                Enumerate(model =>
                {
                    var id = (int)model.Id;
                    if (IsNotificationDisabled(id))
                    {
                        return;
                    }
                    var delay = model.DelayInSeconds;
                    var message = model.Message;
                    // Time is the expected fire moment in local DateTime.Now, which UpdateStats
                    // compares against.
                    stats.SentNotifications.Add(new NotificationData
                    {
                        Id = id,
                        Time = DateTime.Now.AddSeconds(delay)
                    });
                    ScheduleNotification(message, toTriggerTime(delay), id);
                });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each notification of the last batch, more than NotificationExpireMinutes since its
        /// fire time counts as one more dismissal; otherwise, including one not yet fired, the
        /// count resets to 0. Example: with 60 minutes and a fire time of 10:00, activating at
        /// 10:30 resets, at 12:00 increments.
        /// </summary>
        private static void UpdateStats()
        {
            var stats = The.ApplicationData.NotificationStats;
            foreach (var item in stats.SentNotifications)
            {
                if (DateTime.Now - item.Time > TimeSpan.FromMinutes(The.Config.NotificationExpireMinutes))
                {
                    stats.NotificationDismissCount[item.Id]++;
                }
                else
                {
                    stats.NotificationDismissCount[item.Id] = 0;
                }
            }
        }

        /// <summary>
        /// Cancels first, then updates stats; nothing here reschedules, so SentNotifications keeps
        /// the old batch until the next Schedule.
        /// </summary>
        public static void OnWindowActivated()
        {
            CancelAll();
            UpdateStats();
        }

        /// <summary>
        /// Named ids; Model also carries ids outside these members through casts, such as 351 or
        /// 4433.
        /// </summary>
        public enum Id
        {
            SandwichStarted = 10000,
            SandwichEnding = 10001,
        }

        /// <summary>
        /// Does nothing while no cancel handler is set.
        /// </summary>
        public static void CancelAll()
        {
            if (CancelNotification!=null)
                CancelNotification.SafeInvoke();
        }

        public static void Print()
        {
            Logger.Write("===== Local Notifications: =====");
            Enumerate(PrintCallback);
            Logger.Write("================================");
        }

        /// <summary>
        /// Writes the delay formatted by Toolbox.GetFormattedTime, then the message.
        /// </summary>
        private static void PrintCallback(Model model)
        {
            Logger.Write(string.Format("{0} - {1}", Toolbox.GetFormattedTime(TimeSpan.FromSeconds(model.DelayInSeconds), true), model.Message));
        }

        /// <summary>
        /// Text overlay on the Shell/Alert dialog: it hides every child of the Dialog node, keeps
        /// BtnOk as a close button, and draws session history and notification states through a
        /// post presenter.
        /// </summary>
        public class SessionHistoryDialog : Dialog
        {
            public SessionHistoryDialog()
                : base("Shell/Alert", "Show", Layer.Dialog)
            {

                const string FormatString = "dd.MM.yyyy HH:mm:ss";
                foreach (var widget in Root["Dialog"].Nodes.Cast<Widget>())
                {
                    widget.Visible = false;
                }

                Root["BtnOk"].Clicked = Close;
                Root["BtnOk"].Visible = true;

                const int FontSize = 20;
                var font = FontPool.Instance[null];
                var x = 10f;
                var y = 0f;

                // Draws one line at (x, y) and moves y down by the text height plus 5 pixels; x
                // and y are captured, so each caller sets them before printing.
                Action<string> print = text =>
                {
                    var textSize = font.MeasureTextLine(text, FontSize);
                    RendererWrapper.Current.DrawTextLine(font, new Vector2(x, y), text, Color4.White, FontSize, 0, text.Length, 0f);
                    y += textSize.Y + 5;
                };

                // The presenter runs on every render, so x and y are reset at its start and the
                // whole layout is rebuilt each time.
                Root.CompoundPostPresenter.Add(new DelegatePresenter<Widget>(widget =>
                {
                    x = 10;
                    y = 0;
                    widget.PrepareRendererState();
                    var maxY = 0f;
                    // One column per weekday, 120 pixels apart, each starting at y = 10; maxY
                    // tracks the tallest column so the following lines start below all of them.
                    foreach (var index in Enum.GetValues(typeof(DayOfWeek)))
                    {
                        y = 10;
                        print(index.ToString());
                        // Indexing by the enum value works because History holds seven lists
                        // ordered Sunday to Saturday.
                        foreach (var time in The.ApplicationData.SessionHistory.History[(int)index])
                        {
                            print(time.ToString(FormatString));
                        }
                        if (y > maxY)
                        {
                            maxY = y;
                        }
                        x += 120;
                    }
                    // Lines below the columns start at the left edge.
                    x = 0;
                    y = maxY;
                    print(string.Format("Server Time Now: {0} (with cheat), {1} (without cheat)", TimeServer.GetTime(false).ToLocalTime().ToString(FormatString), TimeServer.GetTime(true).ToLocalTime().ToString(FormatString)));
                    y += 30;
                    if (AreNotificationsDisabled())
                    {
                        print("Notifications are disabled");
                        return;
                    }
                    var stats = The.ApplicationData.NotificationStats;
                    Enumerate(model =>
                    {
                        var id = (int)model.Id;
                        var delay = model.DelayInSeconds;
                        var message = model.Message;
                        // IsNotificationDisabled seeds a zero dismiss count for unseen ids, so
                        // drawing this screen also adds entries to the stats.
                        var state = IsNotificationDisabled(id) ? "disabled" : "enabled";
                        var dismissCount = 0;
                        if (stats.NotificationDismissCount.ContainsKey(id))
                        {
                            dismissCount = stats.NotificationDismissCount[id];
                        }
                        var userChoice = "not set";
                        if (stats.EnabledByUser.ContainsKey(id))
                        {
                            userChoice = stats.EnabledByUser[id] ? "enabled" : "disabled";
                        }
                        // Columns: state, dismiss count, user choice, delay, absolute local fire
                        // time, id, message.
                        print(string.Format("[{0}] [dismiss: {1}] [user: {2}] {3}, {4},  - [{5}]  {6}", state, dismissCount, userChoice, Toolbox.GetFormattedTime(TimeSpan.FromSeconds(delay), true), (TimeServer.GetTime(false).ToLocalTime() + TimeSpan.FromSeconds(delay)).ToString(FormatString), id, message));
                        // Adds 20 pixels between notification entries on top of print's own
                        // spacing.
                        y += 20;
                    });
                }));
            }
        }

        public enum NotificationKind
        {
            AnyNotification,
            AllLivesRestored,
            DailyRewardNotifications
        }

        /// <summary>
        /// One scheduled notification as persisted by Yuzu: its id and expected local fire time.
        /// </summary>
        public class NotificationData
        {
            [YuzuMember]
            public int Id;
            [YuzuMember]
            public DateTime Time;
        }

        /// <summary>
        /// Persisted bookkeeping: the last scheduled batch, per-id dismiss counts and per-id user
        /// choices.
        /// </summary>
        public class NotificationStats
        {
            [YuzuMember]
            public List<NotificationData> SentNotifications = new List<NotificationData>();
            [YuzuMember]
            public Dictionary<int, int> NotificationDismissCount = new Dictionary<int, int>();
            [YuzuMember]
            public Dictionary<int, bool> EnabledByUser = new Dictionary<int, bool>();

            /// <summary>
            /// True when at least one id maps to true.
            /// </summary>
            public bool IsAnyNotificationEnabledByUser()
            {
                return EnabledByUser.Count(kv => kv.Value) > 0;
            }

            /// <summary>
            /// Answered means the key exists, whatever its value; the ids match those written by
            /// SetValue, and daily rewards need both of theirs.
            /// </summary>
            public bool DidAskForNotification(NotificationKind kind)
            {
                switch (kind)
                {
                    case NotificationKind.AnyNotification:
                        return EnabledByUser.ContainsKey(-1);
                    case NotificationKind.AllLivesRestored:
                        return EnabledByUser.ContainsKey(351);
                    case NotificationKind.DailyRewardNotifications:
                        return EnabledByUser.ContainsKey(4433)
                            && EnabledByUser.ContainsKey(4434);
                }
                // Reached only for values outside the three enum members, such as a cast integer.
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Builds every candidate in a fixed order and calls the handler for each; it neither
        /// filters disabled ids nor schedules, leaving that to the caller. Most delays pass through
        /// the comfy-time lambda, whose bounds limit how far earlier or later session history may
        /// move them.
        /// </summary>
        public static void Enumerate(Action<Model> notificationHandler)
        {
            // Read once per call; only the daily-reward branch uses it.
            var serverTimeNow = TimeServer.GetTime(false).ToLocalTime();
            Func<int, int, int, int> calcComfySecondsForNotification = (s, notEarlierBeforeSeconds, notLatePastSeconds) => {
                return The.ApplicationData.SessionHistory.CalcComfySecondsForNotification(s, notEarlierBeforeSeconds, notLatePastSeconds);
            };

            #region Game Rewards & Promotions

            int secondsWhenAllLivesRestored = The.Progress.GetSecondsUntilAllLivesRestored();
            // Sent only while lives are still refilling, with the raw delay and no comfy shift.
            if (secondsWhenAllLivesRestored > 0)
            {
                notificationHandler(new Model("[351]Your lives are fully restored. Let's travel!".Localize(), secondsWhenAllLivesRestored, 351));
            }

            #endregion

            #region General Notifications

            // 86400 seconds; each return reminder may move up to one day either way.
            int oneDayDelayInSec = (int)TimeSpan.FromDays(1).TotalSeconds;
            // A non-positive config time switches that reminder off.
            if (The.Config.FirstReturnNotificationTime > 0)
            {
                notificationHandler(new Model("[404]Come back and continue your fantastic travel!".Localize(), calcComfySecondsForNotification(The.Config.FirstReturnNotificationTime, oneDayDelayInSec, oneDayDelayInSec), 404));
            }

            if (The.Config.SecondReturnNotificationTime > 0)
            {
                notificationHandler(new Model("[405]The city needs you! Come back and continue your journey!".Localize(), calcComfySecondsForNotification(The.Config.SecondReturnNotificationTime, oneDayDelayInSec, oneDayDelayInSec), 405));
            }

            if (The.Config.ThirdReturnNotificationTime > 0)
            {
                notificationHandler(new Model("[406]We have a lot of stuff for you! Continue your travel!".Localize(), calcComfySecondsForNotification(The.Config.ThirdReturnNotificationTime, oneDayDelayInSec, oneDayDelayInSec), 406));
            }
            #endregion

            #region Daily Reward Notifications
            if (RewardCalendar.Enabled && RewardCalendar.Unlocked)
            {
                var day = The.Progress.RewardCalendarProgression;

                if (RewardCalendar.ClaimedToday())
                {
                    // Abs makes the delay positive whatever the sign of CalcTimeElapsed; passing 0
                    // as the earlier bound lets the shift only move it later, by up to one day.
                    secondsWhenAllLivesRestored = (int)Math.Abs(RewardCalendar.CalcTimeElapsed().TotalSeconds);
                    secondsWhenAllLivesRestored = calcComfySecondsForNotification(secondsWhenAllLivesRestored, 0, oneDayDelayInSec);
                    // The message names the next day, day + 1.
                    notificationHandler(new Model("[]Your Day {0} Gift Box is ready!".Localize((day + 1).ToString()),
                                              secondsWhenAllLivesRestored, 4433));

                }
                else if (day > 0)   //not needed to send notification for first gift box, b/c user does not know what this is
                {
                    var dayStart = RewardCalendar.DayStartShift - TimeSpan.FromHours(2);
                    // Target is two hours before DayStartShift today, rolled to tomorrow if
                    // already past. Example: shift 6h and now 10:00 give 04:00 today, -21600 s, so
                    // tomorrow's 04:00, 64800 s ahead.
                    secondsWhenAllLivesRestored = (int)(serverTimeNow.Date + dayStart - serverTimeNow).TotalSeconds;
                    if (secondsWhenAllLivesRestored < 0)
                    {
                        secondsWhenAllLivesRestored = (int)(serverTimeNow.Date + TimeSpan.FromDays(1) + dayStart - serverTimeNow).TotalSeconds;
                    }
                    // May be moved up to 12 hours earlier, though not into the past, or 1 hour later.
                    secondsWhenAllLivesRestored = calcComfySecondsForNotification(secondsWhenAllLivesRestored, Math.Min((int)TimeSpan.FromHours(12).TotalSeconds, secondsWhenAllLivesRestored), (int)TimeSpan.FromHours(1).TotalSeconds);
                    notificationHandler(new Model("[]Remember to get your Day {0} Gift box!".Localize((day + 1).ToString()),
                        secondsWhenAllLivesRestored, 4434));
                }
            }
            #endregion

            #region Sandwich Tower Notifications
            // Tower notifications come ready-made from the tracker and skip the comfy shift here.
            if (SandwichTowerTracker.Instance != null)
            {
                foreach (var model in SandwichTowerTracker.Instance.CreateNotifications())
                {
                    notificationHandler(model);
                }
            }
            #endregion
            #region Coupon Notification
            // Only when more than an hour of the coupon remains; the notification aims at one hour
            // before expiry, so 5 hours left gives a delay of 14400 s.
            if (The.Progress.HaveDiscountCoupon() && The.Progress.DiscountCouponUntil - TimeServer.GetTime(false) > TimeSpan.FromHours(1))
            {
                secondsWhenAllLivesRestored = (int)(The.Progress.DiscountCouponUntil - TimeServer.GetTime(false) - TimeSpan.FromHours(1)).TotalSeconds;
                // Both shifts pass 0 as the later bound, so the time can only move earlier, never
                // past the one-hour mark; the first allows up to 24 hours earlier, the second up
                // to 12, each capped by the current delay so it stays in the future.
                secondsWhenAllLivesRestored = calcComfySecondsForNotification(secondsWhenAllLivesRestored, Math.Min((int)TimeSpan.FromHours(24).TotalSeconds, secondsWhenAllLivesRestored), 0);
                notificationHandler(new Model("[]Coupon will expired in one hour!".Localize(), calcComfySecondsForNotification(secondsWhenAllLivesRestored, Math.Min((int)TimeSpan.FromHours(12).TotalSeconds, secondsWhenAllLivesRestored), 0), 11111));
            }
            #endregion
        }

        /// <summary>
        /// Past session times grouped by weekday: History[0] is Sunday through History[6] Saturday,
        /// matching (int)DayOfWeek, each holding local server times.
        /// </summary>
        public class SessionHistory
        {
            [YuzuMember]
            public List<List<DateTime>> History;

            public SessionHistory()
            {
                History = new List<List<DateTime>>();
                // Adds exactly seven lists, one per DayOfWeek member.
                for (var i = DayOfWeek.Sunday; i <= DayOfWeek.Saturday; i++)
                {
                    History.Add(new List<DateTime>());
                }
            }

            /// <summary>
            /// Removes entries whose whole-day age, TimeSpan.Days which truncates, exceeds
            /// SessionHistoryExpireInterval. Example: with 14, an entry 14 days 23 hours old stays,
            /// one 15 days old goes.
            /// </summary>
            private void CleanObsoleteEntries()
            {
                var now = TimeServer.GetTime(false).ToLocalTime();

                foreach (var items in History)
                {
                    items.RemoveAll(dt => (now - dt).Days > The.Config.SessionHistoryExpireInterval);
                }
            }

            public void Clear()
            {
                foreach (var items in History)
                {
                    items.Clear();
                }
            }

            /// <summary>
            /// Inserts the current time before the first later entry of its weekday list, keeping
            /// the list ascending if it already was; an equal time goes after existing equal ones.
            /// </summary>
            public void RegisterSessionNow(bool dontClean = false)
            {
                if (!dontClean)
                {
                    CleanObsoleteEntries();
                }
                var time = TimeServer.GetTime(false).ToLocalTime();
                var items = History[(int)time.DayOfWeek];
                var index = items.Count;
                for (var i = 0; i < items.Count; i++)
                {
                    if (time < items[i])
                    {
                        index = i;
                        break;
                    }
                }
                History[(int)time.DayOfWeek].Insert(index, time);
            }

            /// <summary>
            /// Builds a random history: each of dayCount days, shifted by dayOffset, gets a few
            /// sessions at random times from hour 8 on; entries are appended unsorted, which
            /// CalcComfySecondsForNotification does not need since it scans every entry.
            /// </summary>
            public static SessionHistory GenerateSessionHistoryFixture(int dayCount, int dayOffset)
            {
                var sessionHistory = new SessionHistory();

                for (var i = 0; i < dayCount; i++)
                {
                    var sessionCount = Mathf.RandomInt(2, 4);
                    for (var j = 0; j < sessionCount; j++)
                    {
                        var today = TimeServer.GetTime(false).ToLocalTime();
                        // Day i lands i - dayOffset days before today, so a positive dayOffset
                        // moves the range forward.
                        var sessionTime = today - TimeSpan.FromDays(i - dayOffset);
                        // Strips the time of day so only the random time added next remains.
                        sessionTime -= new TimeSpan(sessionTime.Hour, sessionTime.Minute, sessionTime.Second);
                        sessionTime += new TimeSpan(Mathf.RandomInt(8, 23), Mathf.RandomInt(0, 60), Mathf.RandomInt(0, 60));
                        sessionHistory.History[(int)sessionTime.DayOfWeek].Add(sessionTime);
                    }
                }

                return sessionHistory;
            }

            /// <summary>
            /// Moves a delay to the nearest recorded session time of day within the allowed window:
            /// the target is compared with each session's time of day placed on the same relative
            /// weekday, the closest allowed candidate wins, and the result comes back as seconds
            /// from now. A negative bound disables that side.
            /// </summary>
            public int CalcComfySecondsForNotification(int secondsFromNow, int notEarlierBeforeSeconds = -1, int notLatePastSeconds = -1)
            {
                if (!The.Config.PersonalizedNotificationsEnabled)
                {
                    return secondsFromNow;
                }
                var localTimeNow = TimeServer.GetTime(false).ToLocalTime();
                var dtNotification = TimeServer.GetTime(false).ToLocalTime() + TimeSpan.FromSeconds(secondsFromNow);
                var minSeconds = double.MaxValue;
                var dtResult = dtNotification;

                // Example: target Wednesday 15:00; a Wednesday session at 14:30 gives -1800 s, a
                // Tuesday one at 14:00 (offset -1) gives -90000 s; with an earlier bound of 86400
                // only the first is allowed, so 14:30 wins.
                Action<DateTime, int> assignResult = (dt, dayOffset) =>
                {
                    var dt2 = dtNotification.Date + new TimeSpan(dayOffset, dt.Hour, dt.Minute, dt.Second);
                    var seconds = (dt2 - dtNotification).TotalSeconds;
                    var absSeconds = Math.Abs(seconds);
                    if (notEarlierBeforeSeconds >= 0 && seconds < 0 && absSeconds > notEarlierBeforeSeconds)
                    {
                        return;
                    }
                    if (notLatePastSeconds >= 0 && seconds > 0 && absSeconds > notLatePastSeconds)
                    {
                        return;
                    }
                    // Strict less-than keeps the first candidate found when two are equally close.
                    if (absSeconds < minSeconds)
                    {
                        minSeconds = absSeconds;
                        dtResult = dt2;
                    }
                };

                for (var i = -6; i <= 6; i++)
                {
                    // The +7 keeps the index non-negative before the modulo. Example: for a
                    // Tuesday (2) with i = -6, (2-6+7)%7 = 3.
                    var list = History[((int)dtNotification.DayOfWeek + i + 7) % 7];
                    foreach (var dt in list)
                    {
                        assignResult(dt, i);
                    }
                }

                // No weekday match was allowed, so every recorded time of day from all weekdays is
                // tried on the target date and the days before and after, read from
                // The.ApplicationData.SessionHistory.
                if (minSeconds == double.MaxValue)
                {
                    for (var i = -1; i <= 1; i++)
                    {
                        foreach (var items in The.ApplicationData.SessionHistory.History)
                        {
                            foreach (var dt in items)
                            {
                                assignResult(dt, i);
                            }
                        }
                    }
                }
                // If nothing qualified, dtResult is still the target, so about secondsFromNow
                // comes back; the cast truncates fractional seconds.
                return (int)(dtResult - localTimeNow).TotalSeconds;
            }
        }

        /// <summary>
        /// Records the session start, cleaning expired entries first.
        /// </summary>
        internal static void OnSessionStart()
        {
            The.ApplicationData.SessionHistory.RegisterSessionNow(false);
        }

        /// <summary>
        /// Prompt for one NotificationKind; each kind picks its title, image and refuse-button
        /// animations.
        /// </summary>
        public class ConfirmNotificationDialog_unused : Dialog
        {

            public ConfirmNotificationDialog_unused(NotificationKind kind)
                : base("Shell/Notifications", "Show", Layer.Dialog)
            {
                switch (kind)
                {
                    case NotificationKind.AnyNotification:
                        Root["TitleGroup"].RunAnimation("AfterIntro");
                        Root["ImageCombinerGroup"].RunAnimation("Gift");
                        Root["BtnRefuse"].RunAnimation("Later");
                        break;
                    case NotificationKind.AllLivesRestored:
                        Root["TitleGroup"].RunAnimation("OutOfLives"); ;
                        Root["ImageCombinerGroup"].RunAnimation("Lifes");
                        Root["BtnRefuse"].RunAnimation("DontAsk");
                        break;
                    case NotificationKind.DailyRewardNotifications:
                        Root["TitleGroup"].RunAnimation("DailyRewards"); ;
                        Root["ImageCombinerGroup"].RunAnimation("Gift");
                        Root["BtnRefuse"].RunAnimation("DontAsk");
                        break;
                }


                // Accepting stores true for the kind's ids and marks that the user was asked; the
                // other three buttons store false, which still counts as answered for
                // DidAskForNotification.
                Root["BtnOk"].Clicked += () =>
                {
                    SetValue(kind, true);
                    RegisterForNotifications();
                    Close();
                };
                Action defaultHandler = () =>
                {
                    SetValue(kind, false);
                    Close();
                };

                Root["BtnLater"].Clicked += defaultHandler;
                Root["BtnDontAsk"].Clicked += defaultHandler;
                Root["BtnCancel"].Clicked += defaultHandler;
            }

            /// <summary>
            /// Maps a kind to its ids, the same ones DidAskForNotification checks, and writes the
            /// value for each, adding or overwriting.
            /// </summary>
            void SetValue(NotificationKind kind, bool value)
            {
                var ebu = The.ApplicationData.NotificationStats.EnabledByUser;
                var ids = new List<int>();
                switch (kind)
                {
                    case NotificationKind.AnyNotification:
                        ids.Add(-1);
                        break;
                    case NotificationKind.AllLivesRestored:
                        ids.Add(351);
                        break;
                    case NotificationKind.DailyRewardNotifications:
                        ids.Add(4433);
                        ids.Add(4434);
                        break;
                    default:
                        throw new InvalidOperationException();
                }
                foreach (var id in ids)
                {
                    if (!ebu.ContainsKey(id))
                    {
                        ebu.Add(id, value);
                    }
                    else
                    {
                        ebu[id] = value;
                    }
                }
            }
        }

        /// <summary>
        /// The prompt is wanted only while no id is enabled and the user has not answered for this
        /// kind.
        /// </summary>
        internal static bool IsConfirmDialogNeeded(NotificationKind kind)
        {
            return !The.ApplicationData.NotificationStats.IsAnyNotificationEnabledByUser() && !The.ApplicationData.NotificationStats.DidAskForNotification(kind);
        }

        public class ConfirmNotificationDialog
        {
            /// <summary>
            /// Starts true and nothing in this class changes it.
            /// </summary>
            public bool IsClosed = true;
            public ConfirmNotificationDialog(NotificationKind kind)
            {
            }
        }
        /// <summary>
        /// Immutable notification candidate holding the message, delay in seconds and id.
        /// </summary>
        public class Model
        {
            public Id Id { get; }
            public string Message { get; }
            public int DelayInSeconds { get; }
            public Model(string message, int delayInSeconds, Id id)
            {
                this.Id = id;
                Message = message;
                DelayInSeconds = delayInSeconds;
            }
            /// <summary>
            /// The cast lets any integer id through, and (int)Id gives back the same number.
            /// </summary>
            public Model(string message, int delayInSeconds, int id) : this(message, delayInSeconds, (Id)id)
            {

            }
        }
    }
}
