// Stand-in for Android.Content.Res.Resources (Mono.Android): the app's resources. There is no APK
// here: a string resource is found by the name that the app's Resource.String gives its id
// (StringIds, which a host that plays Android's part sets), among the strings of the app's
// Resources/values/*.xml shipped beside the program; an id no resource holds throws
// NotFoundException, as on Android.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		// The app's Resource.String class: its constants are the ids of its string resources.
		public static Type StringIds;

		protected Resources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Resources ()
		{
		}

		public virtual string GetString (int id)
		{
			var name = StringIds?.GetFields (BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault (f => f.IsLiteral && f.GetRawConstantValue () is int value && value == id)?.Name;
			var values = Path.Combine (AppContext.BaseDirectory, "Resources", "values");
			var text = name == null || !Directory.Exists (values) ? null : Directory.GetFiles (values, "*.xml")
				.SelectMany (file => XDocument.Load (file).Root.Elements ("string"))
				.FirstOrDefault (e => (string) e.Attribute ("name") == name)?.Value;
			return text ?? throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name) : base (name)
			{
			}
		}
	}
}
