/*
 * Posts a notification whenever a broadcast arrives carrying "message" and "title" string extras
 * and an integer "identifier" extra. The builder sets the small and large icons, a timestamp,
 * auto-cancel and a tap action that opens the main activity. A custom RemoteViews layout with the
 * title, body and a background image then replaces the built content view. Decoded bitmaps are
 * cached in static fields and shared by every broadcast this receiver handles.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Widget;
using Android.Support.V4.App;
using Match;

namespace LetsEat.Android
{
    [BroadcastReceiver]
    public class NotificationScheduler : BroadcastReceiver
    {
        private static Bitmap icon;
        private static Bitmap background;

        public override void OnReceive(Context context, Intent intent)
        {
            var message = intent.GetStringExtra("message");
            var title = intent.GetStringExtra("title");
            // Defaults to 0 when absent; posting again with an identifier already shown replaces
            // that notification instead of adding another.
            var identifier = intent.GetIntExtra("identifier", 0);

            // Without both strings nothing is posted.
            if (message == null || title == null)
            {
                return;
            }

            var builder =
                new NotificationCompat.Builder(context, "general")
                    .SetSmallIcon(Resource.Drawable.notification_icon)
                    .SetContentTitle(message)
                    .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                    .SetAutoCancel(true);

            // The resource is decoded again only when the cache is empty or the cached bitmap was
            // recycled, since a recycled bitmap can no longer be drawn.
            if (icon == null || icon.IsRecycled)
            {
                icon = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.icon);
            }
            builder.SetLargeIcon(icon);

            var intentAction = new Intent(context, typeof(Match.MainActivity));
            intentAction.PutExtra("message", "local note");
            // Request code 0 with UpdateCurrent reuses one pending intent and overwrites its
            // extras, so every notification opens the activity the same way.
            var contentIntent = PendingIntent.GetActivity(context, 0, intentAction, PendingIntentFlags.UpdateCurrent);
            builder.SetContentIntent(contentIntent);

            var rv = new RemoteViews(context.PackageName, Resource.Layout.NotificationCustom);
            rv.SetTextViewText(Resource.Id.notification_title, title);
            rv.SetTextViewText(Resource.Id.notification_body, message);
            if (background == null || background.IsRecycled)
            {
                background = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.notification_background);
            }
            rv.SetImageViewBitmap(Resource.Id.notification_image, background);

            var notification = builder.Build();
            // Set after Build so the custom layout takes the place of the content view the builder
            // produced.
            notification.ContentView = rv;

            var manager = NotificationManagerCompat.From(context);
            manager.Notify(identifier, notification);
        }
        
        private static bool IsLollipopOrGreater ()
        {
            return Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
        }
        
        private static int GetNotificationIcon ()
        {
            return IsLollipopOrGreater () ? Resource.Drawable.notification_icon : Resource.Drawable.icon;
        }
    }
}
