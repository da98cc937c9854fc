/*
 * Wraps a Java InitializationEventListener_MembersInjector object by reference; it exposes no
 * members, and the internal constructor builds it from an existing JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_MembersInjector : global::Java.Lang.Object {

		internal InitializationEventListener_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
