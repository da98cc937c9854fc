/*
 * Wraps a Java InitializationEventListener_InitialConfigUpdatedEventListener_Factory object
 * without exposing any of its members; it can only be built from an existing JNI handle inside
 * this assembly.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_InitialConfigUpdatedEventListener_Factory
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_InitialConfigUpdatedEventListener_Factory", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_InitialConfigUpdatedEventListener_Factory : global::Java.Lang.Object {

		internal InitializationEventListener_InitialConfigUpdatedEventListener_Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
