/*
 * Runs the game's Android entry activity and connects the platform SDKs to its lifecycle. The
 * static constructor hands ActivityDelegate the setup that creates the Lime application and the
 * Facebook callback manager. OnCreate then prepares settings, the Lorvoza manager inside
 * Crashlytics hooks, the Rave delegate, notifications, deep-link tracking and the full-screen
 * flags, and forwards to ActivityDelegate.Instance last. Most later lifecycle callbacks call the
 * base method, forward to ActivityDelegate.Instance and adjust SDK state around that. Local
 * notifications become AlarmManager broadcasts keyed by notification id, and are cancelled by
 * rebuilding the same PendingIntents.
 */
using System;
using System.Threading.Tasks;
using Lime;
using Android.Content;
using Android.App;
using Android.OS;
using Com.Dalrivel.Belvadex.Veltavo;
using CO.Valmelia.Sdk.Core;
using CO.Valmelia.Sdk.UI;
using Android.Support.V4.App;
using Com.Dalrivel.Belvadex.Bfgutils;
using Xamarin.Facebook.AppEvents;
using Com.Dalrivel.Belvadex;
using CO.Valmelia.Sdk;
using Com.Dalrivel.Belvadex.Deeplinking;
using LetsEat.Android;
using Match.BradeRen;
using Match.SocialManager;

namespace Match
{
    /// <summary>
    /// Receives Rave sign-in, profile and display-name callbacks; only a completed login does any
    /// work, and every other callback returns without effect.
    /// </summary>
    public class RaveDelegate : Java.Lang.Object, LorvozaRave.ILorvozaRaveDelegate
    {
        public void LorvozaRaveChangeDisplayNameDidFailWithError(Java.Lang.Exception exception)
        {
        }

        public void LorvozaRaveChangeDisplayNameDidSucceed()
        {
        }

        public void LorvozaRaveProfileCanceled()
        {
        }

        public void LorvozaRaveProfileFailedWithError(Java.Lang.Exception exception)
        {
        }

        public void LorvozaRaveProfileSucceeded()
        {
        }

        public void LorvozaRaveSignInCancelled()
        {
        }

        public void LorvozaRaveSignInCOPPAResult(bool coppaViolation)
        {
        }

        public void LorvozaRaveSignInFailedWithError(Java.Lang.Exception exception)
        {
        }

        public void LorvozaRaveSignInSucceeded()
        {
        }

        /// <summary>
        /// The second stage of social manager setup waits until Rave reports a login. The `as` cast
        /// gives null if CommonSocialManager.Instance is not an AndroidSocialManager, and the call
        /// then throws NullReferenceException.
        /// </summary>
        public void LorvozaRaveUserDidLogin(LorvozaRave.LoginDetails loginDetails)
        {
            (CommonSocialManager.Instance as AndroidSocialManager).InitilizeManagerAfterRaveInit();
        }

        public void LorvozaRaveUserDidLogout()
        {
        }

        public void LorvozaRaveUserLoginError(Java.Lang.Exception exception)
        {
        }
    }

    /// <summary>
    /// Because KeyboardHidden, Orientation and ScreenSize are listed, rotation and keyboard changes
    /// do not recreate the activity; Android delivers them to OnConfigurationChanged instead.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    [IntentFilter(new[]{ Intent.ActionView}, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault }, DataScheme = "https", DataHost = "app-links.example",AutoVerify = true, DataPathPrefix = "")]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault }, DataScheme = "com.dalrivel.letscookgooglef2p", AutoVerify = false)]
    public class MainActivity : LorvozaActivity, ILorvozaDeferredDeepLinkListener
    {
        // Passed to AppEventsLogger on every pause and resume.
        const string FacebookAppId = "YOUR_FACEBOOK_APP_ID";

        // Set false in OnCreate and true in OnDestroy.
        bool isDestroyed;

        // Runs once per process, before the first MainActivity is created. The lambda is handed to
        // the ActivityDelegate constructor and is not run here, while Achievements.Initialize runs
        // immediately.
        static MainActivity()
        {
            new ActivityDelegate(() =>
            {
                Lime.Application.Initialize(new ApplicationOptions { DecodeAudioInSeparateThread = false });
                // The next statement reads Application.Instance, so it must be set once this
                // constructor returns.
                new Match.Application(new string[0]);
                Application.Instance.facebookCallbackMananger = Xamarin.Facebook.CallbackManagerFactory.Create();
            });

            Achievements.Initialize();
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            Lime.Logger.Write("Activity: OnCreate");

            {
                // Android requires the base OnCreate to run; without it the activity fails with
                // SuperNotCalledException.
                base.OnCreate(bundle);

                // User preferences
                BfgSettings.InitializeWithContext(ApplicationContext);

                // Only a stored value whose text is "null", in any letter case, is replaced; a
                // missing setting stays untouched. If the package name contains both "amazon" and
                // "google", the google check runs second and wins. If it contains neither, "null"
                // stays.
                if (BfgSettings.Get("app_store") != null && BfgSettings.Get("app_store").ToString().Equals("null", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (ApplicationContext.PackageName.Contains("amazon"))
                    {
                        BfgSettings.Set("app_store", (Java.Lang.Object)"amazon");
                    }
                    if (ApplicationContext.PackageName.Contains("google"))
                    {
                        BfgSettings.Set("app_store", (Java.Lang.Object)"google");
                    }
                }

                // Ravesocial - Set up the project to use the common toast class for all Bfg projects.
                RaveToast.SetImplementation(new RaveToastDisplay());

                {
                    // LorvozaManager setup sits between the two Crashlytics hooks, so these three
                    // calls must keep this order.
                    Crashlytics.BeforeFabricInitialize();
                    LorvozaManager.InitializeWithActivity(this, bundle);
                    Crashlytics.AfterFabricInitialize();
                }

                //Ravesocial
                LorvozaManager.ActivityCreated(this);

                // Registering this delegate lets a later login trigger the social manager's second
                // setup stage.
                Com.Dalrivel.Belvadex.Veltavo.LorvozaRave.SharedInstance().SetDelegate(new RaveDelegate());

                // Initialize to Local Notification center
                BFGAndroidNotificationCenter.Instance.Initialize();

                //Initialize deeplink listener
                BfgDeferredDeepLinkTracker.Instance.SetDeferredDeepLinkListener(this);

                // These layout flags let content draw behind the system bars while the bars stay
                // visible; OnWindowFocusChanged adds the flags that hide them.
                Window.DecorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)( 
                         Android.Views.SystemUiFlags.LayoutStable 

                       | Android.Views.SystemUiFlags.LayoutHideNavigation
                       | Android.Views.SystemUiFlags.LayoutFullscreen
                    );

                // Hooks the shared LocalNotifications events to this activity's AlarmManager
                // handlers.
                InitializeLocalNotifications();

                // Reports focus as gained right away, before the window's own focus callback
                // arrives.
                Match.Application.OnWindowFocusChanged(true);

                Xamarin.Facebook.FacebookSdk.SdkInitialize(ApplicationContext);

                isDestroyed = false;

                // Turns off Lime's input acceleration listening for this activity.
                Lime.Application.IsInputAccelerationListening = false;

                // Forwarded last, after every SDK above has been set up.
                ActivityDelegate.Instance.OnCreate(this, bundle);
            }
        }

        //Initialize local notification functionalities of App to handle the calls from the ontap of UILocalNotifications.
        void InitializeLocalNotifications()
        {
            LocalNotifications.ScheduleNotification += SendAndroidNotification;
            LocalNotifications.CancelNotification += CancelNotifications;
        }

        //Android Notification method used to schedule a notification.
        //Scheduling the notification for which the notification can be shown.
        //We pass the necessary parameters to the class which is inheriting from BroadCastReceiver to actually schedule the notification.
        void SendAndroidNotification(string message, int time, int id)
        {
            // The broadcast goes to NotificationScheduler, carrying the message, the app name as
            // title and the id.
            var alarmIntent = new Android.Content.Intent(this, typeof(NotificationScheduler));
            alarmIntent.PutExtra("message", message);
            alarmIntent.PutExtra("title", Resources.GetString(Resource.String.app_name));
            alarmIntent.PutExtra("identifier", id);
            // The id is the request code, so each id gets its own PendingIntent;
            // CancelNotifications rebuilds it from the same id.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(this, id, alarmIntent, PendingIntentFlags.OneShot);
            AlarmManager alarmManager = (AlarmManager)this.GetSystemService(Context.AlarmService);

            // time is in seconds: time 60 fires 60,000 ms after now on the elapsed-realtime clock,
            // which counts since boot. ElapsedRealtime, unlike its Wakeup form, does not wake a
            // sleeping device; the alarm is delivered on the next wake.
            alarmManager.Set(AlarmType.ElapsedRealtime, SystemClock.ElapsedRealtime() + time * 1000, pendingIntent);
        }

        //Used to cancel all pending notifications.
        void CancelNotifications()
        {
            // The alarms armed at the last scheduling pass are cancelled through an equal
            // PendingIntent (same id, same receiver); then the notifications already posted go.
            AlarmManager alarmManager = (AlarmManager)this.GetSystemService(Context.AlarmService);
            // Intent equality ignores extras, so an intent naming only the receiver, with the same
            // id, matches the scheduled alarm. Only ids listed in SentNotifications are cancelled.
            foreach (var sent in The.ApplicationData.NotificationStats.SentNotifications)
            {
                alarmManager.Cancel(PendingIntent.GetBroadcast(this, sent.Id, new Android.Content.Intent(this, typeof(NotificationScheduler)), PendingIntentFlags.OneShot));
            }
            // Also removes notifications this app has already posted.
            NotificationManagerCompat.From(this).CancelAll();
        }

        protected override void OnStart()
        {
            Lime.Logger.Write("Activity: OnStart");

            {
                base.OnStart();
                ActivityDelegate.Instance.OnStart();
            }
        }

        public override void OnBackPressed()
        {
            // This flag picks either Android's default back handling or the delegate's; the two
            // never both run.
            if (Application.CallBaseAndroidActivityOnBackPressed)
            {
                base.OnBackPressed();
            }
            else
            {
                ActivityDelegate.Instance.OnBackPressed();
            }
        }

        protected override void OnPause()
        {
            Lime.Logger.Write("Activity: OnPause");

            {
                base.OnPause();
                AppEventsLogger.DeactivateApp(this, FacebookAppId);
                ActivityDelegate.Instance.OnPause();
                // Switches the notes check to the background interval; OnResume sets the
                // foreground interval again.
                BFGServiceManager.UpdateCheckLocalNotesTimer(BFGServiceManager.CheckNotesTimerIntervalBackground);
            }
        }

        protected override void OnResume()
        {
            Lime.Logger.Write("Activity: OnResume");

            base.OnResume();
            AppEventsLogger.ActivateApp(this, FacebookAppId);

            ActivityDelegate.Instance.OnResume();
            BFGServiceManager.UpdateCheckLocalNotesTimer(BFGServiceManager.CheckNotesTimerInterval);
            // Stopping and then starting Rave restarts its session on every resume.
            RaveSocial.OnStop(this);
            RaveSocial.OnStart(this);

            if (Intent.Extras != null)
            {
                // A missing key returns the empty default, so only a message that is not blank
                // gets logged.
                var pushMessage = Intent.Extras.GetString("message", "");
                if (!pushMessage.IsNullOrWhiteSpace())
                {
                    Lime.Logger.Write("Opened with notification {0}", pushMessage);
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        System.Threading.Thread.Sleep(5000);
                    });
                }
            }
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            ActivityDelegate.Instance.OnLowMemory();
            Lime.Debug.Write("Low memory");
        }

        protected override void OnDestroy()
        {
            Lime.Logger.Write("Activity: OnDestroy");

            {
                // The base call comes first, then the notification center is shut down before the
                // delegate hears of it.
                base.OnDestroy();
                BFGAndroidNotificationCenter.Instance.Terminate();
                ActivityDelegate.Instance.OnDestroy();
                isDestroyed = true;
            }
        }

        protected override void OnStop()
        {
            Lime.Logger.Write("Activity: OnStop");

            {
                base.OnStop();
                ActivityDelegate.Instance.OnStop();
            }
        }

        // Results go to both the delegate and the Facebook callback manager, so flows started from
        // this activity get them; resultCode is cast to its integer value.
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            ActivityDelegate.Instance.OnActivityResult(requestCode, resultCode, data);
            Application.Instance.facebookCallbackMananger.OnActivityResult(requestCode, (int)resultCode, data);
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            ActivityDelegate.Instance.OnConfigurationChanged(newConfig);
        }

        public override void OnWindowFocusChanged(bool focus)
        {
            // The base method is not called here; focus goes straight to the Lime application.
            Application.OnWindowFocusChanged(focus);

            // Keep immersive. Restoring Immersive Mode after e.g. showing a dialog
            if (focus)
            {
                var decorView = Window.DecorView;
                // ORing keeps the layout flags from OnCreate and adds the hiding ones.
                // ImmersiveSticky lets the bars appear briefly after a swipe and then hide again.
                // Running this on each focus gain puts immersive mode back after a dialog closes.
                int uiOptions = (int)decorView.SystemUiVisibility;
                uiOptions |= (int)Android.Views.SystemUiFlags.Fullscreen;
                uiOptions |= (int)Android.Views.SystemUiFlags.HideNavigation;
                uiOptions |= (int)Android.Views.SystemUiFlags.ImmersiveSticky;
                decorView.SystemUiVisibility = (Android.Views.StatusBarVisibility)uiOptions;
            }
        }

        public override bool OnPrepareOptionsMenu(Android.Views.IMenu menu)
        {
            // Returning false keeps the options menu from being shown.
            return false;
        }

        // A non-empty deepLink is logged ahead of any error; when both are empty nothing is
        // logged. The provider appears in messages as "Unknown".
        public void DidReceiveDeferredDeepLink(string deepLink, string error, int providerId, long timeSinceLaunchInMillis)
        {
            string sourceName = string.Empty;

            sourceName = "Unknown";

            if (!string.IsNullOrEmpty(deepLink))
            {
                var message = $"Received Deferred Deep link: {deepLink} from provider: {sourceName}, " +
                              $"time in millis since provider launch: {timeSinceLaunchInMillis}";
                BfgLog.D(GetType().Name, message);
            }
            else if (!string.IsNullOrEmpty(error))
            {
                var message = $"Deferred Deep link retrieve error: {error} from provider: {sourceName}, " +
                              $"time in millis since provider launch: {timeSinceLaunchInMillis}";
                BfgLog.D(GetType().Name, message);
            }
        }
    }

    /// <summary>
    /// Both methods have empty bodies, so Rave toasts routed here display nothing.
    /// </summary>
    public class RaveToastDisplay : Java.Lang.Object, IRaveToastDisplay
    {
        public void ShowToast(Android.Content.Context p0, string p1)
        {
        }

        public void ShowWelcomeUserToast(Android.Content.Context p0, string p1)
        {
        }
    }
}
