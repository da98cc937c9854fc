/*
 * Wraps a Java JsonElement reference in a concrete managed subclass, so a JNI handle of that type
 * can be used from C#.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson {
	[global::Android.Runtime.Register ("com/google/gson/JsonElement", DoNotGenerateAcw=true)]
	internal class JsonElementInvoker : global::Com.Google.Gson.JsonElement {

		public JsonElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (JsonElementInvoker); }
		}

	}
}
