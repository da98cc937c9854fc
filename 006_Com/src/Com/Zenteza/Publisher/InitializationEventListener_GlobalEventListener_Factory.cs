/*
 * Wraps a Java InitializationEventListener_GlobalEventListener_Factory object; it exposes no
 * members and is created only from an existing JNI handle by the internal constructor.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_GlobalEventListener_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_GlobalEventListener_Factory", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_GlobalEventListener_Factory : global::Java.Lang.Object {

		internal InitializationEventListener_GlobalEventListener_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
