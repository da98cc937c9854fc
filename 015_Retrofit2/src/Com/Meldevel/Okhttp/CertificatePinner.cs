using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of com.meldevel.okhttp.CertificatePinner; its class file was missing from this part, so it carries only what
	// the other bindings here use.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/CertificatePinner", DoNotGenerateAcw=true)]
	public sealed partial class CertificatePinner : global::Java.Lang.Object {

		internal CertificatePinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
