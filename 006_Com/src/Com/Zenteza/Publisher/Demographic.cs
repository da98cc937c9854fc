using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {

	// Binding of com.zenteza.publisher.Demographic; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/zenteza/publisher/Demographic", DoNotGenerateAcw=true)]
	public sealed partial class Demographic : global::Java.Lang.Object {

		internal Demographic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Binding of the Java enum com.zenteza.publisher.Demographic.Gender.
		[global::Android.Runtime.Register ("com/zenteza/publisher/Demographic$Gender", DoNotGenerateAcw=true)]
		public sealed partial class Gender : global::Java.Lang.Enum {

			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
