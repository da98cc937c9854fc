/*
 * Wraps a Java InitializationEventListener_GlobalEventListener_MembersInjector object with no
 * exposed members; the internal constructor wraps an existing JNI handle, and no public
 * constructor exists.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/InitializationEventListener_GlobalEventListener_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/InitializationEventListener_GlobalEventListener_MembersInjector", DoNotGenerateAcw=true)]
	public sealed class InitializationEventListener_GlobalEventListener_MembersInjector : global::Java.Lang.Object {

		internal InitializationEventListener_GlobalEventListener_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
