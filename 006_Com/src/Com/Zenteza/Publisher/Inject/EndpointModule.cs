/*
 * Binds a Java module class that holds two string fields and offers two fluent setters for base
 * URLs, and lets managed subclasses override those setters. Properties A and B read and write the
 * Java fields a and b through cached field IDs, converting between managed and Java strings. The
 * setters call into Java. The n_ callbacks, registered through the Get...Handler methods, let Java
 * route calls back into managed overrides. The public constructor creates either a plain Java
 * EndpointModule or a Java peer for a managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject {
	/// <java-name>
	/// com/zenteza/publisher/inject/EndpointModule
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/inject/EndpointModule", DoNotGenerateAcw=true)]
	public partial class EndpointModule : global::Java.Lang.Object {

		static IntPtr a_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field a, which holds a java.lang.String.
		/// </summary>
		[Register ("a")]
		public unsafe string A {
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, a_jfieldId);
				// GetString converts the Java string and releases the local reference it was
				// given.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "Ljava/lang/String;");
				// The Java string created here is a local reference; the finally block deletes it
				// even if SetField throws, so repeated sets do not fill the local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, a_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr b_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field b in the same way A handles field a.
		/// </summary>
		[Register ("b")]
		public unsafe string B {
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, b_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/lang/String;");
				// The temporary Java string is freed in finally after the field holds its own
				// reference to it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, b_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/inject/EndpointModule", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EndpointModule); }
		}

		/// <summary>
		/// Wraps an existing Java object; protected so that subclasses and the runtime can attach
		/// to a handle without creating a new Java instance.
		/// </summary>
		protected EndpointModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.inject']/class[@name='EndpointModule']/constructor[@name='EndpointModule' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EndpointModule () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a peer was attached earlier, so creating a second
			// Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java object is created from the subclass's own Java
				// type with signature ()V, so Java calls to overridden methods reach managed code;
				// only an exact EndpointModule uses the cached constructor ID below.
				if (GetType () != typeof (EndpointModule)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_setIngestBaseUrl_Ljava_lang_String_;
		static IntPtr id_setIngestBaseUrl_Ljava_lang_String_;
		static Delegate cb_setZentezaBaseUrl_Ljava_lang_String_;
		static IntPtr id_setZentezaBaseUrl_Ljava_lang_String_;
		static Func<IntPtr, IntPtr, IntPtr, IntPtr> ingestBaseUrlHandler;

		/// <summary>
		/// Builds the JNI delegate for the override callback once and caches it; the Register
		/// attribute on SetIngestBaseUrl names this method so the runtime can find it.
		/// </summary>
		static Delegate GetSetIngestBaseUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setIngestBaseUrl_Ljava_lang_String_ == null)
				cb_setIngestBaseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIngestBaseUrl_Ljava_lang_String_);
			return cb_setIngestBaseUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setIngestBaseUrl on a managed subclass: it looks up the managed
		/// peer without taking Java's references, converts the argument, calls the virtual method
		/// and returns a new local handle to the result for Java.
		/// </summary>
		static IntPtr n_SetIngestBaseUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.Inject.EndpointModule __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIngestBaseUrl (p0));
			return __ret;
		}

		[Register ("setIngestBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;", "GetSetIngestBaseUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenteza.Publisher.Inject.EndpointModule SetIngestBaseUrl (string p0)
		{
			if (id_setIngestBaseUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setIngestBaseUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIngestBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact EndpointModule uses a normal virtual call. A subclass gets a nonvirtual
				// call to the Java implementation, because a virtual call would dispatch back into
				// the managed override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (JNIEnv.CallObjectMethod (Handle, id_setIngestBaseUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIngestBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of the argument after the call, whichever branch ran.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static Func<IntPtr, IntPtr, IntPtr, IntPtr> zentezaBaseUrlHandler;

		/// <summary>
		/// Caches the delegate that connects the Java setZentezaBaseUrl override to
		/// n_SetZentezaBaseUrl_Ljava_lang_String_.
		/// </summary>
		static Delegate GetSetZentezaBaseUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setZentezaBaseUrl_Ljava_lang_String_ == null)
				cb_setZentezaBaseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetZentezaBaseUrl_Ljava_lang_String_);
			return cb_setZentezaBaseUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setZentezaBaseUrl; the result goes back to Java as a fresh
		/// local handle.
		/// </summary>
		static IntPtr n_SetZentezaBaseUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zenteza.Publisher.Inject.EndpointModule __this = global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetZentezaBaseUrl (p0));
			return __ret;
		}

		[Register ("setZentezaBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;", "GetSetZentezaBaseUrl_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zenteza.Publisher.Inject.EndpointModule SetZentezaBaseUrl (string p0)
		{
			if (id_setZentezaBaseUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setZentezaBaseUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setZentezaBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in SetIngestBaseUrl, a subclass is served by a nonvirtual call to the Java
				// method so the override is not re-entered.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (JNIEnv.CallObjectMethod (Handle, id_setZentezaBaseUrl_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Inject.EndpointModule> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZentezaBaseUrl", "(Ljava/lang/String;)Lcom/zenteza/publisher/inject/EndpointModule;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's Java string is released here after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
