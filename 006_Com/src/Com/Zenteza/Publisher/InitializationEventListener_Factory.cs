/*
 * Wraps a Java InitializationEventListener_Factory object by reference only; it has no members,
 * and the internal constructor builds it from an existing JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_Factory", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_Factory : global::Java.Lang.Object {

		internal InitializationEventListener_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
