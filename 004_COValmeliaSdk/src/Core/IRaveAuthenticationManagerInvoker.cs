/*
 * Wraps a Java object that implements the Java authentication manager interface so managed code
 * can hold it as IRaveAuthenticationManager, and also supplies the static callbacks Java uses to
 * reach managed implementations of that interface. The constructor checks the incoming handle
 * against the interface class in java_class_ref, then keeps a global reference to the object's own
 * runtime class in class_ref, which the two property getters use for method lookups and Dispose
 * releases. Each Java method gets three members: a static cached delegate field, a Get...Handler
 * that builds that delegate once, and an n_ method that turns JNI handles into managed values,
 * finds the managed target and forwards the call. Per-instance id_ fields hold JNI method IDs, and
 * the CALState and ConnectPlugins getters fill theirs lazily on first read.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveAuthenticationManager']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveAuthenticationManager", DoNotGenerateAcw=true)]
	internal partial class IRaveAuthenticationManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager {

		/// <summary>
		/// Looked up once, when the type is first used, and shared by every instance; Validate
		/// tests each incoming handle against it, and nothing in this type releases it, so it stays
		/// valid for as long as the type is loaded.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveAuthenticationManager");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the interface
		/// class. It is set in the constructor, read by ThresholdClass and by the getters'
		/// GetMethodID calls, and set back to IntPtr.Zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument list, so a handle of the wrong Java
		/// type throws InvalidCastException before the base constructor runs, and the base class
		/// never takes ownership of it under the given transfer mode.
		/// </summary>
		public IRaveAuthenticationManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has stored the handle, so Handle is usable.
			// GetObjectClass returns the object's own class, which lets method lookups resolve
			// against the implementing class, but only as a local reference tied to the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) (this)).Handle);
			// Promoting the class to a global reference lets class_ref outlive the current JNI
			// frame and be used from other threads. This matters because the getters may run long
			// after construction and on any thread.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one serves no purpose. Deleting it right
			// away keeps the JNI local-reference table from filling when many wrappers are built
			// inside one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the class this wrapper resolves against, which is the
		/// value captured in the constructor. After Dispose it returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names this invoker type as the managed counterpart of ThresholdClass, so the base class
		/// has a matching pair of Java class and managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerInvoker); }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the handle typed as the interface. The
		/// transfer flag says whether the caller's reference is consumed; for example,
		/// TransferLocalRef releases a local reference once it is wrapped.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the check passes, which lets the call sit inline in
		/// the constructor chain as a guard that either passes the value through or throws.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf accepts any object whose class implements the Java interface, including
			// subclasses of implementers, so the check fails only for unrelated objects. For
			// example, a handle to a plain java.lang.String throws with that class name in the
			// message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveAuthenticationManager"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor before the base class disposes
		/// the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check works with the reset on the next line, so a second Dispose call skips
			// DeleteGlobalRef instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base disposal runs last, so the wrapper's own JNI cleanup finishes while the
			// object handle is still intact.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the native-callback delegate for getCALState. It is static, so every instance
		/// shares it, and it stays null until the handler is first requested.
		/// </summary>
		static Delegate cb_getCALState;
		/// <summary>
		/// Returns the delegate that the runtime binds to the Java getCALState method, so a Java
		/// call on a managed implementation lands in n_GetCALState. The delegate is built on the
		/// first request and reused on every later one.
		/// </summary>
		static Delegate GetGetCALStateHandler ()
		{
			// CreateDelegate wraps n_GetCALState for use as a JNI callback. Func<IntPtr, IntPtr,
			// IntPtr> matches the JNI environment, the receiver and one returned object handle.
			if (cb_getCALState == null)
				cb_getCALState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCALState);
			return cb_getCALState;
		}

		/// <summary>
		/// Runs when Java calls getCALState on a Java object that stands for a managed
		/// implementation. Both parameters arrive from JNI as raw handles.
		/// </summary>
		static IntPtr n_GetCALState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. The
			// lookup returns the managed object already paired with that Java instance, and that
			// object's CALState is then read.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the managed state object back into a fresh local reference, which becomes
			// the value Java receives from getCALState.
			return JNIEnv.ToLocalJniHandle (__this.CALState);
		}
		/// <summary>
		/// Method ID for getCALState on class_ref. It stays IntPtr.Zero until the getter first
		/// runs, and it is per instance because each wrapper's class_ref may name a different
		/// implementing class.
		/// </summary>
		IntPtr id_getCALState;
		public global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState CALState {
			get {
				// The lookup runs once per wrapper, and later reads reuse the cached ID. The ID
				// stays usable because class_ref keeps its class loaded until Dispose.
				if (id_getCALState == IntPtr.Zero)
					id_getCALState = JNIEnv.GetMethodID (class_ref, "getCALState", "()Lco/ravesocial/sdk/core/RaveAuthenticationManager$RaveCALState;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetObject
				// wrap it and then release that local. This keeps repeated reads of CALState from
				// piling up locals in long-running native frames.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCALState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getConnectPlugins, built on demand in the same way as
		/// cb_getCALState.
		/// </summary>
		static Delegate cb_getConnectPlugins;
		static Delegate GetGetConnectPluginsHandler ()
		{
			// As with the other handlers, the null check means the wrapper is created at most once
			// for each non-null assignment, and later requests return the stored delegate.
			if (cb_getConnectPlugins == null)
				cb_getConnectPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectPlugins);
			return cb_getConnectPlugins;
		}

		/// <summary>
		/// Java-facing entry point for getConnectPlugins on a managed implementation. It returns a
		/// handle to a Java collection.
		/// </summary>
		static IntPtr n_GetConnectPlugins (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JavaCollection<object>.ToLocalJniHandle turns the managed ICollection<object> from
			// ConnectPlugins into a Java collection handle, returned as a local reference for the
			// caller.
			return JavaCollection<object>.ToLocalJniHandle (__this.ConnectPlugins);
		}
		/// <summary>
		/// Cached method ID for getConnectPlugins. It stays zero until ConnectPlugins is first read
		/// on this wrapper.
		/// </summary>
		IntPtr id_getConnectPlugins;
		public global::System.Collections.Generic.ICollection<object> ConnectPlugins {
			get {
				if (id_getConnectPlugins == IntPtr.Zero)
					id_getConnectPlugins = JNIEnv.GetMethodID (class_ref, "getConnectPlugins", "()Ljava/util/Collection;");
				// FromJniHandle wraps the returned Java collection as ICollection<object> and,
				// with TransferLocalRef, takes over its local reference. Elements come back typed
				// only as object, so callers must cast each plugin themselves.
				return JavaCollection<object>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getConnectPlugins), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The suffix after the method name mirrors the JNI descriptor of the parameters, here a
		/// single completion-listener object. Same-named Java methods with different parameters
		/// therefore get separate fields.
		/// </summary>
		static Delegate cb_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Handler for checkCrossAppLogin. Action&lt;IntPtr, IntPtr, IntPtr&gt; matches the
		/// environment, the receiver and one object argument, with a void return.
		/// </summary>
		static Delegate GetCheckCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Runs when Java calls checkCrossAppLogin on a managed implementation. There is no return
		/// value, so any outcome reaches the caller only through the listener argument.
		/// </summary>
		static void n_CheckCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed target for native__this; every n_ method below starts with this
			// same lookup before converting its arguments.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped without taking ownership of native_p0, which JNI frees when
			// the native call returns. The managed wrapper therefore does not release it.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CheckCrossAppLogin (p0);
		}
		/// <summary>
		/// Starts at IntPtr.Zero, the value the getters in this type treat as "not yet looked up".
		/// </summary>
		IntPtr id_checkCrossAppLogin_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for checkReadinessOf, which takes a string and a readiness listener.
		/// </summary>
		static Delegate cb_checkReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; matches the environment, the receiver, the
		/// string handle and the listener handle.
		/// </summary>
		static Delegate GetCheckReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		/// <summary>
		/// Java-side entry for checkReadinessOf. It converts a string and a listener before
		/// forwarding both.
		/// </summary>
		static void n_CheckReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. With DoNotTransfer it leaves
			// native_p0 alone, because the JNI frame still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is typed as the nested readiness-listener interface of the manager,
			// matching the nested class named in the field suffix.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both converted arguments go straight to the managed implementation, and nothing is
			// returned to Java.
			__this.CheckReadinessOf (p0, p1);
		}
		IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;

		/// <summary>
		/// First of two connectTo overloads, taking a string and a completion listener. The shorter
		/// suffix is what distinguishes it from the three-argument form.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Handler for the two-argument connectTo. Its delegate is stored apart from the
		/// three-argument overload's, so the two registrations never overwrite each other.
		/// </summary>
		static Delegate GetConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for connectTo(String, listener). The string is converted first, then the listener,
		/// matching the Java parameter order.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks the two-argument ConnectTo from the converted argument
			// types.
			__this.ConnectTo (p0, p1);
		}
		IntPtr id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Second connectTo overload, adding a conflict-resolution policy between the string and
		/// the listener. Its longer suffix gives it its own field and handler.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for connectTo(String, policy, listener). Each of the three handles belongs to the
		/// calling frame.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The policy arrives as a Java object and is wrapped as the nested conflict-resolution
			// policy interface, not as an enum or number.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Resolves to the three-argument ConnectTo because a policy is passed between the
			// string and the listener.
			__this.ConnectTo (p0, p1, p2);
		}
		IntPtr id_connectTo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for disconnectFrom, shaped like connectTo(String, listener): a string
		/// and a completion listener.
		/// </summary>
		static Delegate cb_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetDisconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for disconnectFrom. It converts the string and listener, then forwards them with
		/// no return value.
		/// </summary>
		static void n_DisconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Like the other void methods, any result the implementation produces reaches Java
			// only through the completion listener.
			__this.DisconnectFrom (p0, p1);
		}
		IntPtr id_disconnectFrom_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for fetchConnectStateOf, which takes a string and a connect-state
		/// listener.
		/// </summary>
		static Delegate cb_fetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		static Delegate GetFetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		/// <summary>
		/// Entry for fetchConnectStateOf. The listener is the only channel back to the Java caller.
		/// </summary>
		static void n_FetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wrapped as the nested connect-state listener interface. The same type is also used
			// by fetchThirdPartyInfo below.
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FetchConnectStateOf (p0, p1);
		}
		/// <summary>
		/// Method ID slot for fetchConnectStateOf, zero as declared.
		/// </summary>
		IntPtr id_fetchConnectStateOf_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;

		/// <summary>
		/// Callback delegate for fetchThirdPartyInfo. It takes the same connect-state listener type
		/// as fetchConnectStateOf, so the two suffixes share the parameter part and differ only in
		/// the method name.
		/// </summary>
		static Delegate cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		static Delegate GetFetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		/// <summary>
		/// Entry for fetchThirdPartyInfo. Its argument handling is identical to
		/// fetchConnectStateOf; only the managed method it calls differs.
		/// </summary>
		static void n_FetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FetchThirdPartyInfo (p0, p1);
		}
		IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;

		/// <summary>
		/// Callback delegate for forceConnectTo. It has the same parameter shape as
		/// connectTo(String, listener) but is a separate Java method with its own field.
		/// </summary>
		static Delegate cb_forceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetForceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_forceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_forceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_forceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for forceConnectTo. It converts the string and completion listener, then forwards
		/// both.
		/// </summary>
		static void n_ForceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ForceConnectTo (p0, p1);
		}
		IntPtr id_forceConnectTo_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for getConnectPlugin(String). It is a Func because the Java method
		/// returns an object, and the last IntPtr is that returned handle.
		/// </summary>
		static Delegate cb_getConnectPlugin_Ljava_lang_String_;
		static Delegate GetGetConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_getConnectPlugin_Ljava_lang_String_ == null)
				cb_getConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectPlugin_Ljava_lang_String_);
			return cb_getConnectPlugin_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for getConnectPlugin. It takes one string handle and returns a handle to the
		/// plugin object.
		/// </summary>
		static IntPtr n_GetConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns whatever GetConnectPlugin returns into a new local reference
			// that Java receives as the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnectPlugin (p0));
			return __ret;
		}
		IntPtr id_getConnectPlugin_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate for the one-argument getCurrentTokenFrom overload, which returns a
		/// string.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_;
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for getCurrentTokenFrom(String). The managed string result has to be turned back
		/// into a Java string.
		/// </summary>
		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed result and returns its local
			// reference, which passes to the Java caller as the return value.
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentTokenFrom (p0));
			return __ret;
		}
		IntPtr id_getCurrentTokenFrom_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate for the two-argument getCurrentTokenFrom overload. Its suffix adds the
		/// token-type class nested in the connect plugin, which keeps it apart from the
		/// one-argument form.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		/// <summary>
		/// Entry for getCurrentTokenFrom(String, tokenType). It returns a string handle like its
		/// one-argument sibling.
		/// </summary>
		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The token type is wrapped as RaveConnectPluginRaveTokenType, which is used here as a
			// class type rather than as an interface like the listener and policy arguments.
			global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Overload resolution selects the two-argument GetCurrentTokenFrom, and NewString
			// returns the result to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.NewString (__this.GetCurrentTokenFrom (p0, p1));
			return __ret;
		}
		IntPtr id_getCurrentTokenFrom_Ljava_lang_String_Lco_ravesocial_sdk_connect_RaveConnectPlugin_RaveTokenType_;

		/// <summary>
		/// Callback delegate for lastKnownReadinessOf. Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;
		/// returns a JNI boolean directly, so no handle conversion is needed on the way back.
		/// </summary>
		static Delegate cb_lastKnownReadinessOf_Ljava_lang_String_;
		static Delegate GetLastKnownReadinessOf_Ljava_lang_String_Handler ()
		{
			if (cb_lastKnownReadinessOf_Ljava_lang_String_ == null)
				cb_lastKnownReadinessOf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LastKnownReadinessOf_Ljava_lang_String_);
			return cb_lastKnownReadinessOf_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for lastKnownReadinessOf. Unlike the object-returning callbacks, the result is a
		/// plain value.
		/// </summary>
		static bool n_LastKnownReadinessOf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java as-is, and no local reference is created for it.
			bool __ret = __this.LastKnownReadinessOf (p0);
			return __ret;
		}
		IntPtr id_lastKnownReadinessOf_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate for logOut, which takes only a completion listener.
		/// </summary>
		static Delegate cb_logOut_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetLogOut_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_logOut_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_logOut_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogOut_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_logOut_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for logOut. Only the listener is converted before the call is forwarded.
		/// </summary>
		static void n_LogOut_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LogOut (p0);
		}
		IntPtr id_logOut_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for loginAsGuest, which takes a string and a completion listener.
		/// </summary>
		static Delegate cb_loginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetLoginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_loginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_loginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for loginAsGuest. It converts the string and listener in parameter order and
		/// forwards them.
		/// </summary>
		static void n_LoginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoginAsGuest (p0, p1);
		}
		IntPtr id_loginAsGuest_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// Callback delegate for loginWith, with the same string-and-completion-listener shape as
		/// loginAsGuest.
		/// </summary>
		static Delegate cb_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetLoginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Entry for loginWith. The conversion is identical to loginAsGuest; only the managed
		/// target method differs.
		/// </summary>
		static void n_LoginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoginWith (p0, p1);
		}
		IntPtr id_loginWith_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;

		/// <summary>
		/// First registerConnectPlugin overload, taking a plugin object. Its suffix names the
		/// connect plugin type.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;
		static Delegate GetRegisterConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Handler ()
		{
			if (cb_registerConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ == null)
				cb_registerConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_);
			return cb_registerConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;
		}

		/// <summary>
		/// Entry for registerConnectPlugin with a plugin object, which is wrapped as
		/// IRaveConnectPlugin.
		/// </summary>
		static void n_RegisterConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The argument's interface type picks the plugin-object overload of
			// RegisterConnectPlugin.
			__this.RegisterConnectPlugin (p0);
		}
		IntPtr id_registerConnectPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;

		/// <summary>
		/// Second registerConnectPlugin overload, taking a string. The differing suffixes are what
		/// keep the two same-named Java methods on distinct delegate fields.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Ljava_lang_String_;
		static Delegate GetRegisterConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_registerConnectPlugin_Ljava_lang_String_ == null)
				cb_registerConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Ljava_lang_String_);
			return cb_registerConnectPlugin_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for registerConnectPlugin with a string. It converts the string and forwards it.
		/// </summary>
		static void n_RegisterConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Because p0 is a string here, C# selects RegisterConnectPlugin(string).
			__this.RegisterConnectPlugin (p0);
		}
		IntPtr id_registerConnectPlugin_Ljava_lang_String_;

		/// <summary>
		/// Z is the JNI descriptor code for boolean, so this field serves setCALOptOut taking a
		/// single boolean.
		/// </summary>
		static Delegate cb_setCALOptOut_Z;
		static Delegate GetSetCALOptOut_ZHandler ()
		{
			if (cb_setCALOptOut_Z == null)
				cb_setCALOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCALOptOut_Z);
			return cb_setCALOptOut_Z;
		}

		/// <summary>
		/// Entry for setCALOptOut. Only the receiver needs a lookup; p0 arrives already as a bool.
		/// </summary>
		static void n_SetCALOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCALOptOut (p0);
		}
		IntPtr id_setCALOptOut_Z;

		/// <summary>
		/// Callback delegate for setConflictResolutionPolicyFor, which takes a string and a
		/// conflict-resolution policy.
		/// </summary>
		static Delegate cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		static Delegate GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		/// <summary>
		/// Entry for setConflictResolutionPolicyFor. It converts the string, then wraps the policy
		/// object.
		/// </summary>
		static void n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetConflictResolutionPolicyFor (p0, p1);
		}
		IntPtr id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;

		/// <summary>
		/// Callback delegate for setDefaultConflictResolutionPolicy, which takes only the policy,
		/// unlike the For variant that also takes a string.
		/// </summary>
		static Delegate cb_setDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		static Delegate GetSetDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		/// <summary>
		/// Entry for setDefaultConflictResolutionPolicy. The single policy argument is wrapped
		/// without taking ownership.
		/// </summary>
		static void n_SetDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultConflictResolutionPolicy (p0);
		}
		IntPtr id_setDefaultConflictResolutionPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;

		/// <summary>
		/// Callback delegate for setDefaultDisconnectPolicy, which takes one disconnect-policy
		/// object.
		/// </summary>
		static Delegate cb_setDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		static Delegate GetSetDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		/// <summary>
		/// Entry for setDefaultDisconnectPolicy. It wraps the policy as the nested
		/// disconnect-policy interface.
		/// </summary>
		static void n_SetDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultDisconnectPolicy (p0);
		}
		IntPtr id_setDefaultDisconnectPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;

		/// <summary>
		/// Callback delegate for setDefaultInvalidTokenPolicy, which takes one invalid-token policy
		/// object.
		/// </summary>
		static Delegate cb_setDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		static Delegate GetSetDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		/// <summary>
		/// Entry for setDefaultInvalidTokenPolicy. It wraps the policy and forwards it.
		/// </summary>
		static void n_SetDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultInvalidTokenPolicy (p0);
		}
		IntPtr id_setDefaultInvalidTokenPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;

		/// <summary>
		/// Callback delegate for setDefaultTokenImportPolicy, which takes one token-import policy
		/// object.
		/// </summary>
		static Delegate cb_setDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		static Delegate GetSetDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		/// <summary>
		/// Entry for setDefaultTokenImportPolicy. It follows the same single-policy pattern as the
		/// other Default setters.
		/// </summary>
		static void n_SetDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultTokenImportPolicy (p0);
		}
		IntPtr id_setDefaultTokenImportPolicy_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;

		/// <summary>
		/// Callback delegate for setDisconnectPolicyFor, which takes a string and a disconnect
		/// policy. It is the two-argument counterpart of setDefaultDisconnectPolicy.
		/// </summary>
		static Delegate cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		static Delegate GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		/// <summary>
		/// Entry for setDisconnectPolicyFor. It converts the string, then the policy, in Java
		/// parameter order.
		/// </summary>
		static void n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDisconnectPolicyFor (p0, p1);
		}
		IntPtr id_setDisconnectPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;

		/// <summary>
		/// Callback delegate for setInvalidTokenPolicyFor, which takes a string and an
		/// invalid-token policy.
		/// </summary>
		static Delegate cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		static Delegate GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		/// <summary>
		/// Entry for setInvalidTokenPolicyFor. The string is copied, and the policy is wrapped
		/// without ownership.
		/// </summary>
		static void n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInvalidTokenPolicyFor (p0, p1);
		}
		IntPtr id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;

		/// <summary>
		/// Callback delegate for setLoginStatusListener. The listener type comes from the login
		/// package, not the core package.
		/// </summary>
		static Delegate cb_setLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;
		static Delegate GetSetLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_Handler ()
		{
			if (cb_setLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ == null)
				cb_setLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_);
			return cb_setLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;
		}

		/// <summary>
		/// Entry for setLoginStatusListener. It wraps the listener as IRaveLoginStatusListener and
		/// forwards it.
		/// </summary>
		static void n_SetLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.IRaveLoginStatusListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLoginStatusListener (p0);
		}
		IntPtr id_setLoginStatusListener_Lco_ravesocial_sdk_login_RaveLoginStatusListener_;

		/// <summary>
		/// Callback delegate for setTokenImportPolicyFor, which takes a string and a token-import
		/// policy.
		/// </summary>
		static Delegate cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		static Delegate GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		/// <summary>
		/// Entry for setTokenImportPolicyFor. Like the other For setters, it converts the string
		/// before the policy.
		/// </summary>
		static void n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetTokenImportPolicyFor (p0, p1);
		}
		IntPtr id_setTokenImportPolicyFor_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;

		/// <summary>
		/// Callback delegate for useTokenForRaveUpgradeWith, which takes two strings. The suffix
		/// repeats the string type once per parameter.
		/// </summary>
		static Delegate cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for useTokenForRaveUpgradeWith. Both arguments are Java strings and are converted
		/// separately.
		/// </summary>
		static void n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each string is copied on its own call, and each native handle stays owned by the JNI
			// frame, so neither is released here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards both managed strings in the same order Java passed them, and nothing is
			// returned.
			__this.UseTokenForRaveUpgradeWith (p0, p1);
		}
		IntPtr id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
	}
}
