/*
 * Keeps a single tracker object that wraps the tracking library's Feature, created with the app id
 * setting on first request.
 */
using Android.Content;
using Com.Kochava.Android.Tracker;
using System.Collections.Generic;

namespace LetsEat.Android
{
	public class KochavaTracker
	{
		const string AppId = "YOUR_KOCHAVA_APP_ID";

		private KochavaTracker(Context context)
		{
			var settings = new Dictionary<string, Java.Lang.Object>();
			settings.Add("kochava_app_id", AppId);

			Feature = new Feature(context, settings);
		}

		static KochavaTracker instance = null;

		public static KochavaTracker GetInstance(Context context)
		{
			// Only the context from the first call is used; later contexts are ignored once the
			// instance exists.
			if (instance == null)
			{
				instance = new KochavaTracker(context);
			}
			return instance;
		}

		public Feature Feature { get; private set; }
	}
}
