/*
 * Wraps a Java class and its nested TokenListener interface for .NET code, with every call going
 * through JNI. Each member looks up its Java method ID on first use, caches it in a static field,
 * and resolves the class through class_ref. NotificationAppResume is virtual, and Java can call
 * into it through the registered n_ handler. The managed call then chooses virtual or non-virtual
 * dispatch by comparing the runtime type with ThresholdType. WaitForToken hands a listener to
 * Java. ITokenListenerInvoker wraps Java-side listeners so that OnCompletion and OnError calls
 * made from .NET are forwarded back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.BfgGameTokenManager {
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager", DoNotGenerateAcw=true)]
	public partial class BfgGameTokenManager : global::Java.Lang.Object {

		/// <summary>
		/// Filled in by FindClass through the ref argument and reused afterwards; it stays zero
		/// until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each read calls FindClass, which looks the class up only while java_class_handle is
		/// still zero and otherwise returns the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// NotificationAppResume uses this class reference when it has to bypass virtual dispatch
		/// for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// NotificationAppResume compares this with the runtime type: an exact match means this
		/// class itself, anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BfgGameTokenManager); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer decides whether the
		/// wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected BfgGameTokenManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first call to the getter stores
		/// it.
		/// </summary>
		static IntPtr id_getGameServiceId;
		public static unsafe string GameServiceId {
			[Register ("getGameServiceId", "()Ljava/lang/String;", "GetGetGameServiceIdHandler")]
			get {
				if (id_getGameServiceId == IntPtr.Zero)
					id_getGameServiceId = JNIEnv.GetStaticMethodID (class_ref, "getGameServiceId", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which turns it
				// into a .NET string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGameServiceId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_initialize;
		[Register ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Keeping the delegate in a static field means it is created once and stays reachable for
		/// as long as Java may call it.
		/// </summary>
		static Delegate cb_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute below; the runtime calls it when
		/// binding the Java method to n_NotificationAppResume.
		/// </summary>
		static Delegate GetNotificationAppResume_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotificationAppResume_Lcom_dalrivel_belvadex_NSNotification_);
			return cb_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Java enters here. Both handles are wrapped with DoNotTransfer, so the JNI references
		/// stay with the caller, and the virtual call lets a managed override run.
		/// </summary>
		static void n_NotificationAppResume_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotificationAppResume (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_;
		[Register ("notificationAppResume", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotificationAppResume_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void NotificationAppResume (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			if (id_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notificationAppResume", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			// The argument array lives on the stack and is valid only for the duration of this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// With a virtual JNI call, a managed subclass calling base would be dispatched back
			// into its own override; the non-virtual call runs this class's Java implementation
			// instead. In that branch the method ID is looked up again on every call.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_notificationAppResume_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notificationAppResume", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		static IntPtr id_waitForToken_Lcom_dalrivel_belvadex_bfgGameTokenManager_bfgGameTokenManager_TokenListener_;
		[Register ("waitForToken", "(Lcom/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager$TokenListener;)V", "")]
		public static unsafe void WaitForToken (global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener p0)
		{
			if (id_waitForToken_Lcom_dalrivel_belvadex_bfgGameTokenManager_bfgGameTokenManager_TokenListener_ == IntPtr.Zero)
				id_waitForToken_Lcom_dalrivel_belvadex_bfgGameTokenManager_bfgGameTokenManager_TokenListener_ = JNIEnv.GetStaticMethodID (class_ref, "waitForToken", "(Lcom/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager$TokenListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// p0 reaches Java as its JNI handle, taken by JValue from the IJavaObject listener.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_waitForToken_Lcom_dalrivel_belvadex_bfgGameTokenManager_bfgGameTokenManager_TokenListener_, __args);
		}

		/// <summary>
		/// Wraps Java objects that implement TokenListener but have no managed counterpart, so they
		/// can be used through ITokenListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager$TokenListener", DoNotGenerateAcw=true)]
		internal class ITokenListenerInvoker : global::Java.Lang.Object, ITokenListener {

			/// <summary>
			/// Reference to the interface class itself; only Validate uses it, for the type check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager$TokenListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITokenListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the concrete class of the wrapped object. Method IDs are
			/// resolved against it, which is why those ID fields are per instance.
			/// </summary>
			IntPtr class_ref;

			public static ITokenListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITokenListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor argument, so a handle of the wrong type throws
			/// before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.bfgGameTokenManager.bfgGameTokenManager.TokenListener"));
				return handle;
			}

			/// <summary>
			/// Zeroing after the delete keeps a second Dispose from deleting the same global
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITokenListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onCompletion_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnCompletion_Ljava_lang_String_Handler ()
			{
				if (cb_onCompletion_Ljava_lang_String_ == null)
					cb_onCompletion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCompletion_Ljava_lang_String_);
				return cb_onCompletion_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this on a managed listener. The string is copied without taking ownership
			/// of the JNI reference.
			/// </summary>
			static void n_OnCompletion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCompletion (p0);
			}
#pragma warning restore 0169

			IntPtr id_onCompletion_Ljava_lang_String_;
			public unsafe void OnCompletion (string p0)
			{
				if (id_onCompletion_Ljava_lang_String_ == IntPtr.Zero)
					id_onCompletion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onCompletion", "(Ljava/lang/String;)V");
				// NewString creates a local Java string reference, which is deleted after the call
				// so repeated callbacks do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCompletion_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_onError_Ljava_lang_Exception_;
#pragma warning disable 0169
			static Delegate GetOnError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onError_Ljava_lang_Exception_ == null)
					cb_onError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Exception_);
				return cb_onError_Ljava_lang_Exception_;
			}

			static void n_OnError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java exception is wrapped without taking ownership and passed on as is.
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Ljava_lang_Exception_;
			public unsafe void OnError (global::Java.Lang.Exception p0)
			{
				if (id_onError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Exception;)V");
				// The exception goes to Java as its existing handle, so no local reference is
				// created or freed here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_Exception_, __args);
			}

		}
	}
}
