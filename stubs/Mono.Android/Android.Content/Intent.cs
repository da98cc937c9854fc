// Stand-in for Android.Content.Intent (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Intent ()
		{
		}

		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ExtraText = "android.intent.extra.TEXT";

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public string Package { get; private set; }

		public virtual Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}

		public virtual string GetStringExtra (string name)
		{
			return extras?.GetString (name, null);
		}

		public virtual int GetIntExtra (string name, int defaultValue)
		{
			return extras == null ? defaultValue : extras.GetInt (name, defaultValue);
		}
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionChooser = "android.intent.action.CHOOSER";

		public Intent (string action)
		{
			Action = action;
		}

		public string Action { get; private set; }
		public string Type { get; private set; }
		public virtual Android.Net.Uri Data { get; set; }

		public virtual Intent SetAction (string action)
		{
			Action = action;
			return this;
		}

		public virtual Intent SetType (string type)
		{
			Type = type;
			return this;
		}

		// A chooser wrapping the target intent; the title goes with it as an extra.
		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.PutExtra ("android.intent.extra.TITLE", title);
			return chooser;
		}

		// No installed activity handles anything here.
		public virtual ComponentName ResolveActivity (Android.Content.PM.PackageManager pm) => null;
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryDefault = "android.intent.category.DEFAULT";

		// An explicit intent for the component of that type.
		public Intent (Context packageContext, Type type)
		{
			Component = type.FullName;
			ComponentType = type;
		}

		public string Component { get; }
		// The class of the app's component that an explicit intent names.
		public Type ComponentType { get; }

		// What the log shows of an intent: its fields that are set and its text extra.
		public override string ToString ()
		{
			var text = new System.Text.StringBuilder ();
			void Add (string name, object value)
			{
				if (value != null)
					text.Append (text.Length == 0 ? "" : " ").Append (name).Append ('=').Append (value);
			}
			Add ("component", Component);
			Add ("action", Action);
			Add ("data", Data);
			Add ("type", Type);
			Add ("package", Package);
			Add ("text", GetStringExtra (ExtraText));
			return text.ToString ();
		}

		Android.OS.Bundle extras;

		// Null until an extra is put, as on Android.
		public virtual Android.OS.Bundle Extras => extras;

		public virtual Intent PutExtra (string name, string value)
		{
			(extras ?? (extras = new Android.OS.Bundle ())).PutString (name, value);
			return this;
		}

		public virtual Intent PutExtra (string name, Android.OS.IParcelable value)
		{
			(extras ?? (extras = new Android.OS.Bundle ())).PutParcelable (name, value);
			return this;
		}

		public virtual Intent PutExtra (string name, int value)
		{
			(extras ?? (extras = new Android.OS.Bundle ())).PutInt (name, value);
			return this;
		}
	}
}
