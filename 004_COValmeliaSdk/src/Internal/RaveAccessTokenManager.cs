/*
 * Exposes a Java access-token manager class to C# through JNI. Its static methods look up a Java
 * method ID on first use and cache it, pack the arguments into JValue values, and call the Java
 * static method. A nested listener interface can be used in both directions. The invoker wraps a
 * Java listener object so that C# can call onComplete on it. When Java calls onComplete on a C#
 * listener, the call goes through a cached native delegate that turns the raw handles back into
 * managed objects. The implementor class backs a Java listener with a C# event handler and
 * forwards each completion as an event-args object.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Lang;
using Java.Util;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveAccessTokenManager']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveAccessTokenManager", DoNotGenerateAcw=true)]
	public partial class RaveAccessTokenManager : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport {

		/// <summary>
		/// Holds the Java class handle. It is passed by ref to FindClass, so the lookup result is
		/// kept for later reads of class_ref instead of being repeated.
		/// </summary>
		internal  static IntPtr java_class_handle;
		internal  new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveAccessTokenManager", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Tells the base binding which Java class and managed type this wrapper stands for, so the
		/// runtime can match instances against this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAccessTokenManager); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value says whether the wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected RaveAccessTokenManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='RaveAccessTokenManager.RaveAccessTokenValidationListener']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveAccessTokenManager$RaveAccessTokenValidationListener", "", "CO.Ravesocial.Sdk.Internal.RaveAccessTokenManager/IRaveAccessTokenValidationListenerInvoker")]
		public interface IRaveAccessTokenValidationListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/interface[@name='RaveAccessTokenManager.RaveAccessTokenValidationListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
			[global::Android.Runtime.Register ("onComplete", "(ZLjava/util/Date;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Internal.RaveAccessTokenManager/IRaveAccessTokenValidationListenerInvoker, WellaVia")]
			void OnComplete (bool p0, Date p1, RaveException p2);
		}

		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveAccessTokenManager$RaveAccessTokenValidationListener", DoNotGenerateAcw=true)]
		internal partial class IRaveAccessTokenValidationListenerInvoker : global::Java.Lang.Object, IRaveAccessTokenValidationListener {

			/// <summary>
			/// Resolved once when the type initializes, and used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveAccessTokenManager$RaveAccessTokenValidationListener");

			/// <summary>
			/// A per-instance global reference to the wrapped object's actual runtime class, so
			/// method IDs are looked up on the real class rather than on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor stores the handle. A handle of the wrong
			/// Java type throws InvalidCastException, and no wrapper is built.
			/// </summary>
			public  IRaveAccessTokenValidationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (IRaveAccessTokenValidationListenerInvoker.Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that stops being valid when the current
				// JNI frame ends. It is promoted to a global reference, and the local one is freed
				// right away so local reference slots are not used up.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveAccessTokenValidationListenerInvoker); }
			}

			public static IRaveAccessTokenValidationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveAccessTokenManager.IRaveAccessTokenValidationListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
							JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.internal.RaveAccessTokenManager.RaveAccessTokenValidationListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before base disposal. Zeroing it afterwards keeps a
			/// second Dispose from deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero) {
					JNIEnv.DeleteGlobalRef (this.class_ref);
				}
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			
#pragma warning disable 0169
			/// <summary>
			/// Caches the JNI-callable delegate so every lookup reuses one instance. Keeping it in
			/// a static field roots it, so it cannot be collected while Java may still call it.
			/// </summary>
			static Delegate cb_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_;
#pragma warning restore 0169

			/// <summary>
			/// Named as the connector in the interface's Register attribute for onComplete. It
			/// builds the wrapper delegate only on its first call.
			/// </summary>
			static Delegate GetOnComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				if (cb_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_OnComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_);
				return cb_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Entry point when Java calls onComplete. It rebuilds the managed listener and the
			/// Date and exception wrappers from raw handles without taking ownership
			/// (DoNotTransfer), and passes the bool through unchanged.
			/// </summary>
			static void n_OnComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::CO.Valmelia.Sdk.Internal.RaveAccessTokenManager.IRaveAccessTokenValidationListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveAccessTokenManager.IRaveAccessTokenValidationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0, p1, p2);
			}

			/// <summary>
			/// Kept per instance because it is resolved on class_ref, which is the object's own
			/// runtime class and may differ between wrapped objects.
			/// </summary>
			IntPtr id_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_;


			/// <summary>
			/// Looks up the method ID lazily, then calls the Java onComplete on the wrapped object
			/// with the three arguments converted to JValue.
			/// </summary>
			public unsafe void OnComplete (bool p0, Date p1, RaveException p2)
			{
				if (id_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(ZLjava/util/Date;Lco/ravesocial/sdk/RaveException;)V");
				JNIEnv.CallVoidMethod (Handle, id_onComplete_ZLjava_util_Date_Lco_ravesocial_sdk_RaveException_, new JValue (p0), new JValue (p1), new JValue (p2));
			}
		}
		
		/// <summary>
		/// Carries the three onComplete values to C# event handlers. The values are fixed at
		/// construction and exposed only through getters.
		/// </summary>
		public class RaveAccessTokenValidationEventArgs : global::System.EventArgs {
			
			public RaveAccessTokenValidationEventArgs (bool p0, global::Java.Util.Date p1, global::CO.Valmelia.Sdk.RaveException p2) : base ()
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}
			
			bool p0;
			public bool P0 {
				get { return p0; }
			}
			
			global::Java.Util.Date p1;
			public global::Java.Util.Date P1 {
				get { return p1; }
			}
			
			global::CO.Valmelia.Sdk.RaveException p2;
			public global::CO.Valmelia.Sdk.RaveException P2 {
				get { return p2; }
			}
		}
		
		/// <summary>
		/// Registered under a mono/ Java name, so Java receives a real listener object whose
		/// onComplete calls back into this class.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/ravesocial/sdk/internal/RaveAccessTokenManager_RaveAccessTokenValidationListenerImplementor")]
		internal sealed class IRaveAccessTokenValidationListenerImplementor : global::Java.Lang.Object, IRaveAccessTokenValidationListener {
		
			/// <summary>
			/// The object reported as the event sender, fixed when the implementor is created.
			/// </summary>
			object sender;
			
			/// <summary>
			/// StartCreateInstance allocates the Java peer and hands its local reference to the
			/// base. FinishCreateInstance then runs the no-argument Java constructor. The sender is
			/// stored only after both steps succeed.
			/// </summary>
			public IRaveAccessTokenValidationListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/internal/RaveAccessTokenManager_RaveAccessTokenValidationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			/// <summary>
			/// A public field that callers combine handlers into. It may be null, in which case
			/// OnComplete does nothing.
			/// </summary>
			public EventHandler<RaveAccessTokenValidationEventArgs> Handler;
			
			public void OnComplete (bool p0, global::Java.Util.Date p1, global::CO.Valmelia.Sdk.RaveException p2)
			{
				// Copying to a local first means that a handler removed on another thread between
				// the null check and the call cannot cause a NullReferenceException.
				EventHandler<RaveAccessTokenValidationEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new RaveAccessTokenValidationEventArgs (p0, p1, p2));
			}
			
			/// <summary>
			/// Returns true when Handler is null, meaning no handler was added or every handler has
			/// been removed.
			/// </summary>
			internal static bool __IsEmpty (IRaveAccessTokenValidationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveAccessTokenManager']/constructor[@name='RaveAccessTokenManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public RaveAccessTokenManager (global::Android.Content.Context p0)
			: base (
				JNIEnv.StartCreateInstance ("co/ravesocial/sdk/internal/RaveAccessTokenManager", "(Landroid/content/Context;)V", new JValue (p0)),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Context passed as p0 is sent both when allocating and when running the Java
			// constructor. The base has already taken ownership of the new local reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;)V", new JValue (p0));
		}
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveAccessTokenManager']/method[@name='clearCache' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("clearCache", "(Landroid/content/Context;)V", "")]
		public static unsafe void ClearCache (global::Android.Content.Context p0)
		{
			// The static method ID is looked up once and kept in a static field. The single
			// Context argument goes in a one-slot stack buffer, so each call avoids a
			// heap-allocated argument array.
			if (id_clearCache_Landroid_content_Context_ == IntPtr.Zero)
				id_clearCache_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "clearCache", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_clearCache_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Zero until the first ClearCache call resolves it.
		/// </summary>
		static IntPtr id_clearCache_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveAccessTokenManager']/method[@name='fetchAccessToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='co.ravesocial.sdk.core.AccessTokenListener']]"
		[Register ("fetchAccessToken", "(Landroid/content/Context;Lco/ravesocial/sdk/core/AccessTokenListener;)V", "")]
		public static unsafe void FetchAccessToken (global::Android.Content.Context p0, global::CO.Valmelia.Sdk.Core.IAccessTokenListener p1)
		{
			// Uses the same lazy lookup with a two-slot buffer holding the Context and the
			// listener. The Java method returns void, so any result reaches C# only through the
			// listener.
			if (id_fetchAccessToken_Landroid_content_Context_Lco_ravesocial_sdk_core_AccessTokenListener_ == IntPtr.Zero)
				id_fetchAccessToken_Landroid_content_Context_Lco_ravesocial_sdk_core_AccessTokenListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchAccessToken", "(Landroid/content/Context;Lco/ravesocial/sdk/core/AccessTokenListener;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchAccessToken_Landroid_content_Context_Lco_ravesocial_sdk_core_AccessTokenListener_, __args);
		}

		/// <summary>
		/// Shared by all calls. If two threads race on first use, both look up and write the same
		/// ID.
		/// </summary>
		static IntPtr id_fetchAccessToken_Landroid_content_Context_Lco_ravesocial_sdk_core_AccessTokenListener_;
	}
}
