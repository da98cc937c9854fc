/*
 * Wraps a Java InitializationEventListener_InitialConfigUpdatedEventListener_MembersInjector
 * object that has no exposed members; the internal constructor builds it from an existing JNI
 * handle only.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_InitialConfigUpdatedEventListener_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_InitialConfigUpdatedEventListener_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_InitialConfigUpdatedEventListener_MembersInjector : global::Java.Lang.Object {

		internal InitializationEventListener_InitialConfigUpdatedEventListener_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
