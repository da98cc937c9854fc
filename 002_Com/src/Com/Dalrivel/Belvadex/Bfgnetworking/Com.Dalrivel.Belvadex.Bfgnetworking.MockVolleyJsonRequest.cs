/*
 * Wraps a Java object that holds three string fields, a method, a URL pattern and a body pattern,
 * and lets managed code call its two boolean matching methods. The field properties read and write
 * the Java fields directly through the shared _members table, so the values live only in the Java
 * object. Each matching method works in both directions: the public virtual method calls into
 * Java, and the static n_ handler, reached through a cached delegate, lets Java call a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Bfgnetworking {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJsonRequest", DoNotGenerateAcw=true)]
	public class MockVolleyJsonRequest : global::Java.Lang.Object {
		[Register ("bodyPattern")]
		public string BodyPattern {
			get {
				// GetObjectValue returns a new local reference, and TransferLocalRef makes
				// GetString release it after copying the characters, so repeated reads do not pile
				// up local references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("bodyPattern.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string as a local reference; the finally block deletes
				// it once the field has been set, and also when SetValue throws.
				var __dest = JNIEnv.NewString (value);
				try {
					// The id is the field name, a dot, then its JNI type descriptor, where
					// Ljava/lang/String; means java.lang.String; a mismatch makes the field lookup
					// fail at run time.
					_members.InstanceFields.SetValue ("bodyPattern.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
		[Register ("method")]
		public string Method {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("method.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("method.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}
		[Register ("urlPattern")]
		public string UrlPattern {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("urlPattern.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("urlPattern.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its slash-separated JNI name; every field and
		/// method lookup in the class goes through this table, so the name must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgnetworking/MockVolleyJsonRequest", typeof (MockVolleyJsonRequest));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report this class as the boundary type, which the runtime uses when a managed
		/// subclass calls the Java methods below, so the call reaches this Java class's method
		/// instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MockVolleyJsonRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_matchesBody_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java uses to reach a managed override of matchesBody; the
		/// Register attribute on MatchesBody names this method, and the delegate is built on first
		/// request and then reused.
		/// </summary>
		static Delegate GetMatchesBody_Ljava_lang_String_Handler ()
		{
			if (cb_matchesBody_Ljava_lang_String_ == null)
				cb_matchesBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesBody_Ljava_lang_String_);
			return cb_matchesBody_Ljava_lang_String_;
		}

		static bool n_MatchesBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the JNI caller, hence DoNotTransfer; the managed peer is
			// looked up and the call goes to MatchesBody, which may be a subclass override.
			global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MatchesBody (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("matchesBody", "(Ljava/lang/String;)Z", "GetMatchesBody_Ljava_lang_String_Handler")]
		public virtual unsafe bool MatchesBody (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("matchesBody.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_matchesUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMatchesUrl_Ljava_lang_String_Handler ()
		{
			if (cb_matchesUrl_Ljava_lang_String_ == null)
				cb_matchesUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_MatchesUrl_Ljava_lang_String_);
			return cb_matchesUrl_Ljava_lang_String_;
		}

		static bool n_MatchesUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolleyJsonRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.MatchesUrl (p0);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("matchesUrl", "(Ljava/lang/String;)Z", "GetMatchesUrl_Ljava_lang_String_Handler")]
		public virtual unsafe bool MatchesUrl (string p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("matchesUrl.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe MockVolleyJsonRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this peer is being bound
			// to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
