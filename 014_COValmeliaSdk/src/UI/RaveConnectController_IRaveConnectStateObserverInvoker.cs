/*
 * Declares the managed form of the Java nested interface RaveConnectStateObserver and an invoker
 * that wraps a Java object implementing it. The interface's Register attribute names
 * IRaveConnectStateObserverInvoker as the wrapper to use for such objects, and its
 * OnConnectStateChanged forwards each call to the Java object. The invoker keeps a global
 * reference to the wrapped object's runtime class, created in its constructor and released in
 * Dispose, and resolves the method ID against that class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.UI
{
	public partial class RaveConnectController
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.RaveConnectStateObserver']"
		[Register ("co/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver", "", "CO.Valmelia.Sdk.UI.RaveConnectController/IRaveConnectStateObserverInvoker")]
		public partial interface IRaveConnectStateObserver : IJavaObject, IDisposable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.RaveConnectStateObserver']/method[@name='onConnectStateChanged' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.RaveConnectController.ConnectState']]"
			[Register ("onConnectStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;)V", "GetOnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_Handler:CO.Valmelia.Sdk.UI.RaveConnectController/IRaveConnectStateObserverInvoker, ValmeLia")]
			void OnConnectStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0);

		}
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver", DoNotGenerateAcw=true)]
		internal class IRaveConnectStateObserverInvoker : global::Java.Lang.Object, IRaveConnectStateObserver {
			/// <summary>
			/// Resolved once, when the type initializes, and used only by Validate to check
			/// incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectController$RaveConnectStateObserver");
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is per
			/// instance because different implementers have different classes.
			/// </summary>
			IntPtr class_ref;

			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that does not implement the
			/// interface is rejected before the wrapper takes it over; the exception message names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.ui.RaveConnectController.RaveConnectStateObserver"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base class disposes the handle.
			/// Zeroing it means a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRaveConnectStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only during this call, so
				// it is promoted to a global reference and the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IRaveConnectStateObserverInvoker); }
			}

			static Delegate cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
#pragma warning disable 0169
			static Delegate GetOnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_Handler ()
			{
				if (cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ == null)
					cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_);
				return cb_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
			}

			/// <summary>
			/// Java-to-managed path for a managed implementation of the interface. The state
			/// argument is wrapped without taking ownership before the managed method is called.
			/// </summary>
			static void n_OnConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.IRaveConnectStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnConnectStateChanged (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than static, because the ID is resolved against this
			/// instance's own class_ref.
			/// </summary>
			IntPtr id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_;
			public unsafe void OnConnectStateChanged (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState p0)
			{
				if (id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ == IntPtr.Zero)
					id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_ = JNIEnv.GetMethodID (class_ref, "onConnectStateChanged", "(Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;)V");
				// Since this is an interface method, it is always a virtual call on the wrapped
				// object, and the JValue uses p0's existing handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_onConnectStateChanged_Lco_valmelia_sdk_ui_RaveConnectController_ConnectState_, __args);
			}

		}
	}
}
