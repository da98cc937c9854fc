/*
 * Lets managed code use the Java type com/meldevel/okhttp/Dns through JNI. Dns reads the Java
 * static field SYSTEM as an IDns. IDnsInvoker wraps a Java Dns object, so its Lookup runs the Java
 * lookup(String) and returns the list of InetAddress. The invoker holds a global reference to the
 * object's runtime class from construction until Dispose, and uses it for lazy method-ID lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Meldevel.Okhttp;

namespace Com.Meldevel.Okhttp {
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Dns", DoNotGenerateAcw=true)]
	public abstract class Dns : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so only this assembly can derive from Dns.
		/// </summary>
		internal Dns ()
		{
		}

		static readonly JniPeerMembers _members = new JniPeerMembers ("com/meldevel/okhttp/Dns", typeof (Dns));

		[Android.Runtime.Register ("SYSTEM")]
		public unsafe static global::Com.Meldevel.Okhttp.IDns System {
			get {
				// The key is the field name, a dot, then the field's JNI type signature.
				const string __id = "SYSTEM.Lcom/meldevel/okhttp/Dns;";
				try {
					// Under TransferLocalRef, the local reference read from the field passes to
					// the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IDns> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}

		[global::Android.Runtime.Register ("com/meldevel/okhttp/Dns", DoNotGenerateAcw=true)]
		[global::System.ObsoleteAttribute ("Use the 'Dns' type. This type will be removed in a future release.")]
		public abstract class DnsConsts : global::Com.Meldevel.Okhttp.Dns {

			/// <summary>
			/// The constructor is private and the type is abstract, so nothing can create an
			/// instance or derive from it.
			/// </summary>
			private DnsConsts ()
				: base ()
			{
			}
		}

	[global::Android.Runtime.Register ("com/meldevel/okhttp/Dns", DoNotGenerateAcw=true)]
	internal class IDnsInvoker : global::Java.Lang.Object, global::Com.Meldevel.Okhttp.IDns {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public static new global::Com.Meldevel.Okhttp.IDns GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IDns> (handle, transfer);
		}

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/meldevel/okhttp/Dns", typeof (IDnsInvoker));
		public override sealed global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

		/// <summary>
		/// This runs inside the base constructor call. A handle to a Java object that is not a Dns
		/// throws InvalidCastException, naming its real class, before any wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.meldevel.okhttp.Dns"));
			return handle;
		}

		protected override sealed void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		IntPtr class_ref;

		protected override sealed IntPtr ThresholdClass { get { return class_ref; } }

		protected override sealed Type ThresholdType { get { return _members.ManagedPeerType; } }

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one so it stays
		/// valid after this JNI frame; the local one is then freed.
		/// </summary>
		public IDnsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_lookup_Ljava_lang_String_;
		static Delegate GetLookup_Ljava_lang_String_Handler ()
		{
			if (cb_lookup_Ljava_lang_String_ == null)
				cb_lookup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Lookup_Ljava_lang_String_);
			return cb_lookup_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java-to-managed path. The arguments stay owned by the Java caller
		/// (DoNotTransfer), and the managed result list is copied out as a new local JNI handle for
		/// Java to receive.
		/// </summary>
		static IntPtr n_Lookup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Meldevel.Okhttp.IDns __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Okhttp.IDns> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<Java.Net.InetAddress>.ToLocalJniHandle (__this.Lookup (p0));
			return __ret;
		}

		IntPtr id_lookup_Ljava_lang_String_;

		public unsafe System.Collections.Generic.IList<Java.Net.InetAddress> Lookup (string p0)
		{
			if (id_lookup_Ljava_lang_String_ == IntPtr.Zero)
				id_lookup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lookup", "(Ljava/lang/String;)Ljava/util/List;");

			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned List reference is owned by the JavaList wrapper, and the Java String
			// local reference is freed after the call.
			var __rm = JavaList<Java.Net.InetAddress>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_lookup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
