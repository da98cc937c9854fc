/*
 * Lets managed code and Java exchange calls on a listener with one callback that receives a
 * result, the sign-up data and an exception. For a listener written in Java,
 * IPellaRaSignUpListenerInvoker checks the handle, keeps a global reference to the object's class
 * and forwards OnSceneComplete through JNI. For a call coming from Java, n_OnSceneComplete wraps
 * each raw handle in a managed object and calls whichever managed object implements the interface.
 * PellaRaSignUpEventArgs carries the three callback arguments as read-only properties for
 * event-style handlers.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSignUpListener']"
	[Register ("co/ravesocial/wellavia/PellaRaSignUpListener", "", "CO.Ravesocial.Wellavia.IPellaRaSignUpListenerInvoker")]
	public interface IPellaRaSignUpListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSignUpListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.RaveCallbackResult'] and parameter[2][@type='co.ravesocial.wellavia.PellaRaSignUpData'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/wellavia/PellaRaSignUpData;Lco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Wellavia.IPellaRaSignUpListenerInvoker, PellaRaSceneUI")]
		void OnSceneComplete (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2);
		
	}
	
	/// <summary>
	/// Stands in for a Java object known only through the interface, so managed code can call it
	/// without a dedicated managed class.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaSignUpListener", DoNotGenerateAcw=true)]
	internal class IPellaRaSignUpListenerInvoker : global::Java.Lang.Object, IPellaRaSignUpListener {
		
		/// <summary>
		/// Interface class, found once when the type is initialised and used only to check handles
		/// in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/wellavia/PellaRaSignUpListener");
		
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, owned by this
		/// instance and released in Dispose.
		/// </summary>
		IntPtr class_ref;
		
		public static global::CO.Valmelia.Wellavia.IPellaRaSignUpListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.IPellaRaSignUpListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type fails with
		/// InvalidCastException, naming both classes, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.PellaRaSignUpListener"));
			return handle;
		}
		
		/// <summary>
		/// Frees the class reference before the base disposes the object handle; zeroing it makes a
		/// second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IPellaRaSignUpListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame, so it is promoted to a global one for later calls and the local reference is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Uses the object's own class, so method IDs are resolved on the concrete implementation
		/// rather than on the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IPellaRaSignUpListenerInvoker); }
		}
		
		/// <summary>
		/// Built once and kept referenced so the native callback target stays alive across calls.
		/// </summary>
		static Delegate cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_);
			return cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
		}
		
		/// <summary>
		/// Entry point for calls from Java: after the environment and receiver come the argument
		/// handles. DoNotTransfer leaves these references with the Java caller, and a zero handle
		/// yields a null argument.
		/// </summary>
		static void n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Wellavia.IPellaRaSignUpListener __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.IPellaRaSignUpListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveCallbackResult p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveCallbackResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Wellavia.PellaRaSignUpData p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Wellavia.PellaRaSignUpData> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			// __this can be any managed implementation, including the implementor that raises an
			// event.
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Kept per instance because it is resolved against this instance's class_ref, which can
		/// differ between wrapped objects.
		/// </summary>
		IntPtr id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
		public unsafe void OnSceneComplete (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			if (id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/wellavia/PellaRaSignUpData;Lco/ravesocial/sdk/RaveException;)V");
			// Arguments go into a stack array of JValue in Java parameter order, each holding its
			// wrapper's Java handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_, __args);
		}
		
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSignUpListener']"
	public class PellaRaSignUpEventArgs : EventArgs {
		
		/// <summary>
		/// Keeps the three callback arguments unchanged; any of them may be null if the Java caller
		/// passed null.
		/// </summary>
		public PellaRaSignUpEventArgs (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		
		global::CO.Valmelia.Sdk.RaveCallbackResult p0;
		public global::CO.Valmelia.Sdk.RaveCallbackResult P0 {
			get { return p0; }
		}
		
		global::CO.Valmelia.Wellavia.PellaRaSignUpData p1;
		public global::CO.Valmelia.Wellavia.PellaRaSignUpData P1 {
			get { return p1; }
		}
		
		global::CO.Valmelia.Sdk.RaveException p2;
		public global::CO.Valmelia.Sdk.RaveException P2 {
			get { return p2; }
		}
	}
}
