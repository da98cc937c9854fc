/*
 * Binds three Java listener interfaces to .NET interfaces, each with an internal invoker class
 * and, for two of them, an event-args class. An invoker wraps a Java object that implements the
 * interface once it reaches .NET. Its constructor checks the object's type and keeps a global
 * reference to the object's concrete class; each interface method looks up its method ID on that
 * class once and then calls it through JNI. The static `n_` methods work in the other direction:
 * they turn raw JNI arguments into managed objects and call the .NET implementation. The
 * event-args classes carry callback arguments to event handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaForgotPasswordListener']"
	[Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaForgotPasswordListener", "", "CO.Ravesocial.Wellavia.IPellaRaForgotPasswordListenerInvoker")]
	public partial interface IPellaRaForgotPasswordListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaForgotPasswordListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.RaveCallbackResult'] and parameter[2][@type='co.ravesocial.sdk.RaveException'] and parameter[3][@type='java.lang.String']]"
		[Register ("onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/sdk/RaveException;Ljava/lang/String;)V", "GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_Handler:CO.Ravesocial.Wellavia.IPellaRaForgotPasswordListenerInvoker, WellaVia.AndroidJavaLibrary")]
		void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Sdk.RaveException p1, string p2);

	}

	/// <summary>
	/// Wraps a Java object known to .NET only through the forgot-password listener interface.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaForgotPasswordListener", DoNotGenerateAcw=true)]
	internal class IPellaRaForgotPasswordListenerInvoker : Java.Lang.Object, IPellaRaForgotPasswordListener {
		/// <summary>
		/// Member cache for the interface itself. `java_class_ref`, taken from it, is what
		/// `Validate` checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/ravesocial/wellavia/PellaRaForgotPasswordListener", typeof (IPellaRaForgotPasswordListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class, not the interface class held in `_members`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is created in the
		/// constructor, released in `Dispose`, and method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into this interface. `transfer` decides whether the reference passed
		/// in is owned by the result.
		/// </summary>
		public static IPellaRaForgotPasswordListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPellaRaForgotPasswordListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws `InvalidCastException` naming both classes and never produces a
		/// wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.PellaRaForgotPasswordListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the global reference makes a second `Dispose` skip the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// `GetObjectClass` returns a local reference, valid only inside the current native call.
		/// It is promoted to a global reference for the object's lifetime, and the local one is
		/// freed at once.
		/// </summary>
		public IPellaRaForgotPasswordListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate for Java-to-.NET calls. It is built on first request.
		/// </summary>
		static Delegate cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_Handler ()
		{
			if (cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_ == null)
				cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_);
			return cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls `onSceneComplete` on a .NET implementation. The object references
		/// are wrapped without taking ownership, since the Java caller still holds them, and the
		/// string is copied into a .NET string.
		/// </summary>
		static void n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IPellaRaForgotPasswordListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.IPellaRaForgotPasswordListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CO.Valmelia.Sdk.RaveCallbackResult p0 = (CO.Valmelia.Sdk.RaveCallbackResult)global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveCallbackResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker instance. `IntPtr.Zero` means it has not been looked up on
		/// `class_ref` yet.
		/// </summary>
		IntPtr id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_;
		public unsafe void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Sdk.RaveException p1, string p2)
		{
			if (id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_ == IntPtr.Zero)
				id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/sdk/RaveException;Ljava/lang/String;)V");
			// The first two arguments are already Java objects. The .NET string has to become a
			// new Java local reference, which is deleted after the call so repeated calls do not
			// pile up local references.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_sdk_RaveException_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

	public partial class PellaRaSceneCompleteEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the three values of PellaRaSceneCompleteListener.onSceneComplete in the Java
		/// order: result, sign-up data, exception.
		/// </summary>
		public PellaRaSceneCompleteEventArgs (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Wellavia.PellaRaSignUpData? p1, CO.Valmelia.Sdk.RaveException p2)
		{
			// Stores the three callback values unchanged. Only `p1` may be null.
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		/// <summary>
		/// Read-only backing fields, each exposed through a matching `P` property.
		/// </summary>
		CO.Valmelia.Sdk.RaveCallbackResult p0;
		public CO.Valmelia.Sdk.RaveCallbackResult P0 {
			get { return p0; }
		}

		CO.Valmelia.Wellavia.PellaRaSignUpData? p1;
		public CO.Valmelia.Wellavia.PellaRaSignUpData? P1 {
			get { return p1; }
		}

		CO.Valmelia.Sdk.RaveException p2;
		public CO.Valmelia.Sdk.RaveException P2 {
			get { return p2; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSceneCompleteListener']"
	[Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaSceneCompleteListener", "", "CO.Ravesocial.Wellavia.IPellaRaSceneCompleteListenerInvoker")]
	public partial interface IPellaRaSceneCompleteListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaSceneCompleteListener']/method[@name='onSceneComplete' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.RaveCallbackResult'] and parameter[2][@type='co.ravesocial.wellavia.PellaRaSignUpData'] and parameter[3][@type='co.ravesocial.sdk.RaveException']]"
		[Register ("onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/wellavia/PellaRaSignUpData;Lco/ravesocial/sdk/RaveException;)V", "GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Wellavia.IPellaRaSceneCompleteListenerInvoker, WellaVia.AndroidJavaLibrary")]
		void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Wellavia.PellaRaSignUpData? p1, CO.Valmelia.Sdk.RaveException p2);

	}

	/// <summary>
	/// Same pattern as the forgot-password invoker, for PellaRaSceneCompleteListener.
	/// </summary>
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaSceneCompleteListener", DoNotGenerateAcw=true)]
	internal class IPellaRaSceneCompleteListenerInvoker : Java.Lang.Object, IPellaRaSceneCompleteListener {
		/// <summary>
		/// Member cache for the scene-complete interface, used by `Validate` through
		/// `java_class_ref`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/ravesocial/wellavia/PellaRaSceneCompleteListener", typeof (IPellaRaSceneCompleteListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is released and zeroed in
		/// `Dispose`.
		/// </summary>
		IntPtr class_ref;

		public static IPellaRaSceneCompleteListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPellaRaSceneCompleteListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement the scene-complete interface, before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.PellaRaSceneCompleteListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the concrete class, so the lazily found method ID stays
		/// valid after the current native call ends.
		/// </summary>
		public IPellaRaSceneCompleteListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		static Delegate GetOnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ == null)
				cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_);
			return cb_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Java-to-.NET entry for scene completion. Every reference is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_OnSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IPellaRaSceneCompleteListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.IPellaRaSceneCompleteListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CO.Valmelia.Sdk.RaveCallbackResult p0 = (CO.Valmelia.Sdk.RaveCallbackResult)global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveCallbackResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other two arguments, this one has no null-forgiving operator, so a null
			// sign-up data from Java reaches the implementation as null.
			CO.Valmelia.Wellavia.PellaRaSignUpData? p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.PellaRaSignUpData> (native_p1, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSceneComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up once per invoker instance, on the first call.
		/// </summary>
		IntPtr id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_;
		public unsafe void OnSceneComplete (CO.Valmelia.Sdk.RaveCallbackResult p0, CO.Valmelia.Wellavia.PellaRaSignUpData? p1, CO.Valmelia.Sdk.RaveException p2)
		{
			if (id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onSceneComplete", "(Lco/ravesocial/sdk/RaveCallbackResult;Lco/ravesocial/wellavia/PellaRaSignUpData;Lco/ravesocial/sdk/RaveException;)V");
			// All three arguments are Java objects already, so nothing is created that would need
			// deleting after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSceneComplete_Lco_ravesocial_sdk_RaveCallbackResult_Lco_ravesocial_wellavia_PellaRaSignUpData_Lco_ravesocial_sdk_RaveException_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaYearSelectionListener']"
	[Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaYearSelectionListener", "", "CO.Ravesocial.Wellavia.IPellaRaYearSelectionListenerInvoker")]
	public partial interface IPellaRaYearSelectionListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaYearSelectionListener']/method[@name='onYearSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onYearSelected", "(I)V", "GetOnYearSelected_IHandler:CO.Ravesocial.Wellavia.IPellaRaYearSelectionListenerInvoker, WellaVia.AndroidJavaLibrary")]
		void OnYearSelected (int p0);

	}

	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaYearSelectionListener", DoNotGenerateAcw=true)]
	internal class IPellaRaYearSelectionListenerInvoker : Java.Lang.Object, IPellaRaYearSelectionListener {
		/// <summary>
		/// Class and member cache for the year-selection interface, feeding `java_class_ref` and
		/// `ThresholdType`.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("co/ravesocial/wellavia/PellaRaYearSelectionListener", typeof (IPellaRaYearSelectionListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class, set in the constructor and released in
		/// `Dispose`.
		/// </summary>
		IntPtr class_ref;

		public static IPellaRaYearSelectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPellaRaYearSelectionListener> (handle, transfer);
		}

		/// <summary>
		/// Throws `InvalidCastException` if the object does not implement the year-selection
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.wellavia.PellaRaYearSelectionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Same class-reference setup as the other invokers: local reference, then global, then
		/// free the local one.
		/// </summary>
		public IPellaRaYearSelectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for the `(I)V` callback, cached after the first request.
		/// </summary>
		static Delegate cb_onYearSelected_I;
#pragma warning disable 0169
		static Delegate GetOnYearSelected_IHandler ()
		{
			if (cb_onYearSelected_I == null)
				cb_onYearSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnYearSelected_I);
			return cb_onYearSelected_I;
		}

		/// <summary>
		/// The `int` arrives as a plain value, so only the target object needs converting.
		/// </summary>
		static void n_OnYearSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPellaRaYearSelectionListener __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Wellavia.IPellaRaYearSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnYearSelected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for `onYearSelected(int)`, looked up on the first call.
		/// </summary>
		IntPtr id_onYearSelected_I;
		public unsafe void OnYearSelected (int p0)
		{
			if (id_onYearSelected_I == IntPtr.Zero)
				id_onYearSelected_I = JNIEnv.GetMethodID (class_ref, "onYearSelected", "(I)V");
			// A single `int` argument needs no reference cleanup after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onYearSelected_I, __args);
		}

	}

	public partial class PellaRaYearSelectionEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the `int` passed to `onYearSelected`, unchanged.
		/// </summary>
		public PellaRaYearSelectionEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
