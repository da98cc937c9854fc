/*
 * Wraps an existing Java object behind the managed IRaveAuthenticationManager interface and
 * carries calls both ways over JNI. For managed callers, each interface member has an instance
 * method that looks up its Java method ID on first use, caches it in a per-instance field, packs
 * the arguments as JNI values and invokes the Java method on Handle. In the other direction, each
 * static n_ method turns raw JNI handles from a native call into managed objects and calls the
 * matching interface member. A static Get...Handler method wraps each n_ method in a delegate that
 * is built once and cached. The constructor takes a global reference to the wrapped object's
 * class; every method ID lookup uses it, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Android.Runtime;

namespace  CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Binds the managed invoker to the Java type co.valmelia.sdk.core.RaveAuthenticationManager.
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is generated for this class. It only
	/// wraps Java instances that already exist and is never instantiated from the Java side. The
	/// class forwards every interface member over JNI to the wrapped Java object.
	/// </summary>
	[Register ("co/valmelia/sdk/core/RaveAuthenticationManager", DoNotGenerateAcw=true)]
	internal class IRaveAuthenticationManagerInvoker : Java.Lang.Object, IRaveAuthenticationManager {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, taken in the constructor
		/// and released in Dispose. Every method ID in this class is resolved against it, so it
		/// must be nonzero whenever a forwarding member runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle, typed as the interface. transfer says whether
		/// the call takes over the handle's reference (for example TransferLocalRef) or leaves it
		/// with the caller (DoNotTransfer).
		/// </summary>
		public static IRaveAuthenticationManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRaveAuthenticationManager>(handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object is not an instance
		/// of the bound Java type is therefore rejected before the base class wraps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests against the static java_class_ref declared at the end of the
			// class. The exception message names the actual Java class of the rejected instance,
			// read through GetClassNameFromInstance.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveAuthenticationManager"));
			return handle;
		}

		/// <summary>
		/// Releases this wrapper's own global class reference first, then lets the base class
		/// release the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset on the next line, makes a second Dispose
			// call skip the delete, so the same global reference is not deleted again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor stores the handle under the given
		/// ownership. Only after that can the body read Handle to get the object's class.
		/// </summary>
		public IRaveAuthenticationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete Java class of this object, which can be a subtype
			// of the bound interface. The result is a local reference, valid only until the
			// current native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting the class to a global reference keeps class_ref usable across later calls
			// and threads, which the lazily resolved method IDs depend on.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is not needed once the global reference exists. Deleting it keeps the
			// limited local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the base class the class reference taken from the wrapped instance. After Dispose
		/// this returns IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed side of the threshold pair, alongside
		/// ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IRaveAuthenticationManagerInvoker); }
		}

		/// <summary>
		/// Cached delegate for n_GetCALState. Holding it in a static field keeps the delegate
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate cb_getCALState;
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance afterward.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCALState for use as a native callback.
		/// </summary>
		static Delegate GetGetCALStateHandler ()
		{
			// A null field means the delegate has not been built yet. The Func<IntPtr, IntPtr,
			// IntPtr> cast fixes the native shape: a JNIEnv pointer and the Java this reference go
			// in, and an object reference comes out.
			if (cb_getCALState == null)
				cb_getCALState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCALState);
			return cb_getCALState;
		}

		/// <summary>
		/// Entry point for a native call to getCALState. jnienv and native__this arrive from JNI,
		/// and the return value goes back to Java as a local object reference.
		/// </summary>
		static IntPtr n_GetCALState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; this call only
			// finds or creates the managed peer for it.
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the returned state object, which
			// the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.CALState);
		}

		/// <summary>
		/// Method ID for getCALState, resolved on first access; IntPtr.Zero means it has not been
		/// looked up yet. It is an instance field, so each invoker resolves it against its own
		/// class_ref.
		/// </summary>
		IntPtr id_getCALState;
		public RaveAuthenticationManagerRaveCALState CALState {
			get {
				// The descriptor means no arguments and an object result. The $ in it marks the
				// result as a Java type nested inside the manager type.
				if (id_getCALState == IntPtr.Zero)
					id_getCALState = JNIEnv.GetMethodID (class_ref, "getCALState", "()Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, so the wrapper takes ownership and no separate DeleteLocalRef is
				// needed here.
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallObjectMethod  (Handle, id_getCALState), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached native-callback delegate for getConnectPlugins, built the same way as the
		/// CALState delegate.
		/// </summary>
		static Delegate cb_getConnectPlugins;
		static Delegate GetGetConnectPluginsHandler ()
		{
			if (cb_getConnectPlugins == null)
				cb_getConnectPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectPlugins);
			return cb_getConnectPlugins;
		}

		/// <summary>
		/// Native entry for getConnectPlugins. It reads the managed ConnectPlugins property of the
		/// peer and hands the result back to Java.
		/// </summary>
		static IntPtr n_GetConnectPlugins (IntPtr jnienv, IntPtr native__this)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<object>.ToLocalJniHandle turns the managed ICollection<object> into a
			// local reference to a Java collection for the caller.
			return JavaCollection<object>.ToLocalJniHandle (__this.ConnectPlugins);
		}

		IntPtr id_getConnectPlugins;
		/// <summary>
		/// Exposes the java.util.Collection returned by Java as a managed
		/// ICollection&lt;object&gt;.
		/// </summary>
		public System.Collections.Generic.ICollection<object> ConnectPlugins {
			get {
				if (id_getConnectPlugins == IntPtr.Zero)
					id_getConnectPlugins = JNIEnv.GetMethodID (class_ref, "getConnectPlugins", "()Ljava/util/Collection;");
				// FromJniHandle takes over the returned local reference (TransferLocalRef) and
				// wraps it as a collection, so the reference is not deleted separately.
				return JavaCollection<object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConnectPlugins), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument checkCrossAppLogin callback.
		/// </summary>
		static Delegate cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetCheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			// Action<IntPtr, IntPtr, IntPtr> describes a void Java method that takes one object
			// argument after the JNIEnv pointer and the this reference.
			if (cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// native_p0 is the listener reference passed from Java. It is wrapped here, not taken
		/// over.
		/// </summary>
		static void n_CheckCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed peer implementing IRaveCompletionListener for the Java
			// listener. It uses DoNotTransfer because the reference belongs to the JNI caller.
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckCrossAppLogin (p0);
		}

		IntPtr id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Forwards a completion listener to the Java checkCrossAppLogin method. Its descriptor
		/// takes one listener and returns void (V).
		/// </summary>
		public unsafe void CheckCrossAppLogin (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "checkCrossAppLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// One JValue slot per Java parameter, allocated on the stack. The slot count must
			// match the descriptor, here one.
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) packs the listener object's JNI reference into the slot.
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches on Handle with the cached ID. This method creates no local
			// references, so nothing is deleted afterward.
			JNIEnv.CallVoidMethod  (Handle, id_checkCrossAppLogin_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Cached delegate for checkReadinessOf, whose native shape takes a string reference and a
		/// readiness listener reference.
		/// </summary>
		static Delegate cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		static Delegate GetCheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler ()
		{
			if (cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == null)
				cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_);
			return cb_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		}

		static void n_CheckReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves
			// the caller's reference intact.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckReadinessOf (p0, p1);
		}

		IntPtr id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_;
		/// <summary>
		/// Sends a string and a readiness listener to Java checkReadinessOf. The string needs its
		/// own JNI reference; the listener already has one through its wrapper.
		/// </summary>
		public unsafe void CheckReadinessOf (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p1)
		{
			if (id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ == IntPtr.Zero)
				id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_ = JNIEnv.GetMethodID (class_ref, "checkReadinessOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V");
			// NewString creates a local Java string reference for p0. This method owns that
			// reference until the DeleteLocalRef after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots in descriptor order: index 0 holds the string reference and index 1 the
			// listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_checkReadinessOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_, __args);
			// The string reference is released only after CallVoidMethod returns, because Java
			// reads the argument during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the two-argument connectTo overload.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Callback form of connectTo(string, listener). It converts both incoming references and
		/// calls the managed two-argument ConnectTo.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ConnectTo (p0, p1);
		}

		IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Two-argument connectTo. Its method ID field is separate from the three-argument
		/// overload's, because GetMethodID picks an overload by its full descriptor, not by name
		/// alone.
		/// </summary>
		public unsafe void ConnectTo (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the three-argument connectTo overload, which adds a conflict
		/// resolution policy between the string and the listener.
		/// </summary>
		static Delegate cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Native entry for the three-argument connectTo. native_p1 is the policy object and
		/// native_p2 the listener; both are borrowed from the JNI caller.
		/// </summary>
		static void n_ConnectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConnectTo (p0, p1, p2);
		}

		IntPtr id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Three-argument connectTo. The parameter order in the descriptor (String, conflict
		/// policy, listener) fixes the slot order below.
		/// </summary>
		public unsafe void ConnectTo (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "connectTo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots. Swapping p1 and p2 would still compile, but it would hand Java objects
			// in the wrong parameter positions.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_connectTo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Only native_p0 was created here, so it is the only reference to release. p1 and p2
			// stay owned by their managed wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for disconnectFrom.
		/// </summary>
		static Delegate cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetDisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Native entry for disconnectFrom. It converts the string and the completion listener
		/// before calling the managed member.
		/// </summary>
		static void n_DisconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectFrom (p0, p1);
		}

		IntPtr id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java disconnectFrom with a string and a completion listener, using the same
		/// NewString, call, DeleteLocalRef order as ConnectTo.
		/// </summary>
		public unsafe void DisconnectFrom (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "disconnectFrom", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_disconnectFrom_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for fetchConnectStateOf.
		/// </summary>
		static Delegate cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		static Delegate GetFetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		/// <summary>
		/// Native entry for fetchConnectStateOf. native_p1 becomes an
		/// IRaveAuthenticationManagerRaveConnectStateListener peer before the managed call.
		/// </summary>
		static void n_FetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchConnectStateOf (p0, p1);
		}

		IntPtr id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		/// <summary>
		/// Passes a string and a connect-state listener to Java fetchConnectStateOf. The Java
		/// method returns void, so this call gives no value back.
		/// </summary>
		public unsafe void FetchConnectStateOf (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1)
		{
			if (id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchConnectStateOf", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_fetchConnectStateOf_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for fetchThirdPartyInfo, which takes the same connect-state listener
		/// type as fetchConnectStateOf.
		/// </summary>
		static Delegate cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		static Delegate GetFetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_Handler ()
		{
			if (cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == null)
				cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_);
			return cb_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		}

		static void n_FetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchThirdPartyInfo (p0, p1);
		}

		IntPtr id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_;
		/// <summary>
		/// Calls Java fetchThirdPartyInfo. Its descriptor is the same as fetchConnectStateOf's, so
		/// only the method name tells the two IDs apart.
		/// </summary>
		public unsafe void FetchThirdPartyInfo (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConnectStateListener p1)
		{
			if (id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ == IntPtr.Zero)
				id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_ = JNIEnv.GetMethodID (class_ref, "fetchThirdPartyInfo", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConnectStateListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_fetchThirdPartyInfo_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConnectStateListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for forceConnectTo.
		/// </summary>
		static Delegate cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Native entry for forceConnectTo, converting a string and a completion listener.
		/// </summary>
		static void n_ForceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ForceConnectTo (p0, p1);
		}

		IntPtr id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java forceConnectTo. The argument handling matches the two-argument ConnectTo;
		/// only the method name looked up differs.
		/// </summary>
		public unsafe void ForceConnectTo (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "forceConnectTo", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_forceConnectTo_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for getConnectPlugin. The Func has three IntPtr inputs and an IntPtr
		/// result because one string goes in and an object comes out.
		/// </summary>
		static Delegate cb_getConnectPlugin_Ljava_lang_String_;
		static Delegate GetGetConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_getConnectPlugin_Ljava_lang_String_ == null)
				cb_getConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnectPlugin_Ljava_lang_String_);
			return cb_getConnectPlugin_Ljava_lang_String_;
		}

		static IntPtr n_GetConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned plugin is typed only as Java.Lang.Object. ToLocalJniHandle gives the
			// Java caller a new local reference to it.
			return JNIEnv.ToLocalJniHandle (__this.GetConnectPlugin (p0));
		}

		IntPtr id_getConnectPlugin_Ljava_lang_String_;
		/// <summary>
		/// Looks up a plugin object by string and returns it as a plain Java.Lang.Object, so
		/// callers must convert it to a more specific type themselves.
		/// </summary>
		public unsafe Java.Lang.Object GetConnectPlugin (string p0)
		{
			if (id_getConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_getConnectPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getConnectPlugin", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is wrapped with TransferLocalRef before the argument string is released.
			// The two references are independent, so both get freed either way.
			Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getConnectPlugin_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the one-argument getCurrentTokenFrom.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_;
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_;
		}

		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new local Java string reference that is
			// returned to the caller.
			return JNIEnv.NewString (__this.GetCurrentTokenFrom (p0));
		}

		IntPtr id_getCurrentTokenFrom_Ljava_lang_String_;
		/// <summary>
		/// One-argument getCurrentTokenFrom. It sends a string and converts the Java string result
		/// back into a managed string.
		/// </summary>
		public unsafe string GetCurrentTokenFrom (string p0)
		{
			if (id_getCurrentTokenFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef copies the returned Java string and then releases
			// its local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTokenFrom_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the getCurrentTokenFrom overload that also takes a token type.
		/// </summary>
		static Delegate cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		static Delegate GetGetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler ()
		{
			if (cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == null)
				cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_);
			return cb_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		}

		static IntPtr n_GetCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// native_p1 is wrapped as a RaveConnectPluginRaveTokenType object from the Connect
			// namespace.
			CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCurrentTokenFrom (p0, p1));
		}

		IntPtr id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_;
		/// <summary>
		/// Two-argument getCurrentTokenFrom. Its own ID field and descriptor keep it apart from the
		/// one-argument overload above.
		/// </summary>
		public unsafe string GetCurrentTokenFrom (string p0, CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p1)
		{
			if (id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ == IntPtr.Zero)
				id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_ = JNIEnv.GetMethodID (class_ref, "getCurrentTokenFrom", "(Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Same result handling as the one-argument form: GetString copies the returned local
			// string reference and then releases it.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTokenFrom_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for lastKnownReadinessOf. The delegate's bool result carries the boolean
		/// that the Java method returns.
		/// </summary>
		static Delegate cb_lastKnownReadinessOf_Ljava_lang_String_;
		static Delegate GetLastKnownReadinessOf_Ljava_lang_String_Handler ()
		{
			if (cb_lastKnownReadinessOf_Ljava_lang_String_ == null)
				cb_lastKnownReadinessOf_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_LastKnownReadinessOf_Ljava_lang_String_);
			return cb_lastKnownReadinessOf_Ljava_lang_String_;
		}

		static bool n_LastKnownReadinessOf_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java directly; a primitive result needs no reference handling.
			return __this.LastKnownReadinessOf (p0);
		}

		IntPtr id_lastKnownReadinessOf_Ljava_lang_String_;
		/// <summary>
		/// Asks Java lastKnownReadinessOf about a string. The descriptor "(Ljava/lang/String;)Z"
		/// means one String in and a boolean out.
		/// </summary>
		public unsafe bool LastKnownReadinessOf (string p0)
		{
			if (id_lastKnownReadinessOf_Ljava_lang_String_ == IntPtr.Zero)
				id_lastKnownReadinessOf_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "lastKnownReadinessOf", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod returns the value itself, so the argument string is the only
			// reference to free.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_lastKnownReadinessOf_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for logOut.
		/// </summary>
		static Delegate cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetLogOut_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogOut_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_LogOut_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogOut (p0);
		}

		IntPtr id_logOut_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java logOut with only a completion listener. No string is involved, so no local
		/// reference is created or deleted.
		/// </summary>
		public unsafe void LogOut (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_logOut_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "logOut", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_logOut_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// Cached delegate for loginAsGuest.
		/// </summary>
		static Delegate cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetLoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_LoginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoginAsGuest (p0, p1);
		}

		IntPtr id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java loginAsGuest with a string and a completion listener, using the shared
		/// NewString, call, DeleteLocalRef sequence.
		/// </summary>
		public unsafe void LoginAsGuest (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "loginAsGuest", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_loginAsGuest_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for loginWith.
		/// </summary>
		static Delegate cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		static Delegate GetLoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		static void n_LoginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoginWith (p0, p1);
		}

		IntPtr id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls Java loginWith with a string and a completion listener. The pattern matches
		/// LoginAsGuest; only the method name differs.
		/// </summary>
		public unsafe void LoginWith (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "loginWith", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_loginWith_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for the registerConnectPlugin overload that takes a plugin object.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		static Delegate GetRegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_Handler ()
		{
			if (cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ == null)
				cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_);
			return cb_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		}

		static void n_RegisterConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectPlugin (p0);
		}

		IntPtr id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_;
		/// <summary>
		/// Registers a plugin object through Java registerConnectPlugin. The ID is looked up with
		/// the descriptor for a plugin parameter, separate from the string overload below.
		/// </summary>
		public unsafe void RegisterConnectPlugin (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0)
		{
			if (id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ == IntPtr.Zero)
				id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_ = JNIEnv.GetMethodID (class_ref, "registerConnectPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerConnectPlugin_Lco_valmelia_sdk_connect_RaveConnectPlugin_, __args);
		}

		/// <summary>
		/// Cached delegate for the registerConnectPlugin overload that takes a string.
		/// </summary>
		static Delegate cb_registerConnectPlugin_Ljava_lang_String_;
		static Delegate GetRegisterConnectPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_registerConnectPlugin_Ljava_lang_String_ == null)
				cb_registerConnectPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterConnectPlugin_Ljava_lang_String_);
			return cb_registerConnectPlugin_Ljava_lang_String_;
		}

		static void n_RegisterConnectPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterConnectPlugin (p0);
		}

		IntPtr id_registerConnectPlugin_Ljava_lang_String_;
		/// <summary>
		/// String overload of registerConnectPlugin: the Java method receives a string instead of a
		/// plugin object, so a temporary local reference is created and freed.
		/// </summary>
		public unsafe void RegisterConnectPlugin (string p0)
		{
			if (id_registerConnectPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_registerConnectPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerConnectPlugin", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_registerConnectPlugin_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for setCALOptOut. Its Action takes a bool where the other callbacks take
		/// object references.
		/// </summary>
		static Delegate cb_setCALOptOut_Z;
		static Delegate GetSetCALOptOut_ZHandler ()
		{
			if (cb_setCALOptOut_Z == null)
				cb_setCALOptOut_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCALOptOut_Z);
			return cb_setCALOptOut_Z;
		}

		/// <summary>
		/// The boolean arrives as a value, not a reference, so nothing needs converting before
		/// SetCALOptOut is called.
		/// </summary>
		static void n_SetCALOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCALOptOut (p0);
		}

		IntPtr id_setCALOptOut_Z;
		public unsafe void SetCALOptOut (bool p0)
		{
			if (id_setCALOptOut_Z == IntPtr.Zero)
				id_setCALOptOut_Z = JNIEnv.GetMethodID (class_ref, "setCALOptOut", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// JValue(bool) stores the flag as a JNI boolean in the single slot that the "(Z)V"
			// descriptor requires.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setCALOptOut_Z, __args);
		}

		/// <summary>
		/// Cached delegate for setConflictResolutionPolicyFor.
		/// </summary>
		static Delegate cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		static Delegate GetSetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		static void n_SetConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetConflictResolutionPolicyFor (p0, p1);
		}

		IntPtr id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		/// <summary>
		/// Calls Java setConflictResolutionPolicyFor with a string and a conflict resolution
		/// policy. The policy is passed through its wrapper's reference; the string goes through a
		/// temporary local reference.
		/// </summary>
		public unsafe void SetConflictResolutionPolicyFor (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p1)
		{
			if (id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetMethodID (class_ref, "setConflictResolutionPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setConflictResolutionPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for setDefaultConflictResolutionPolicy.
		/// </summary>
		static Delegate cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		static Delegate GetSetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_Handler ()
		{
			if (cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == null)
				cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_);
			return cb_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		}

		static void n_SetDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultConflictResolutionPolicy (p0);
		}

		IntPtr id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_;
		/// <summary>
		/// Passes one conflict resolution policy object to Java setDefaultConflictResolutionPolicy.
		/// There is no string, so there is no local reference to free.
		/// </summary>
		public unsafe void SetDefaultConflictResolutionPolicy (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveConflictResolutionPolicy p0)
		{
			if (id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ == IntPtr.Zero)
				id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultConflictResolutionPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDefaultConflictResolutionPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveConflictResolutionPolicy_, __args);
		}

		/// <summary>
		/// Cached delegate for setDefaultDisconnectPolicy.
		/// </summary>
		static Delegate cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		static Delegate GetSetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		static void n_SetDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultDisconnectPolicy (p0);
		}

		IntPtr id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		/// <summary>
		/// Passes a disconnect policy object to Java setDefaultDisconnectPolicy. The descriptor
		/// names the disconnect policy type nested in the manager type.
		/// </summary>
		public unsafe void SetDefaultDisconnectPolicy (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p0)
		{
			if (id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == IntPtr.Zero)
				id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultDisconnectPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDefaultDisconnectPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_, __args);
		}

		/// <summary>
		/// Cached delegate for setDefaultInvalidTokenPolicy.
		/// </summary>
		static Delegate cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		static Delegate GetSetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		static void n_SetDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultInvalidTokenPolicy (p0);
		}

		IntPtr id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		/// <summary>
		/// Passes an invalid-token policy object to Java setDefaultInvalidTokenPolicy in one JValue
		/// slot.
		/// </summary>
		public unsafe void SetDefaultInvalidTokenPolicy (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p0)
		{
			if (id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == IntPtr.Zero)
				id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultInvalidTokenPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDefaultInvalidTokenPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_, __args);
		}

		/// <summary>
		/// Cached delegate for setDefaultTokenImportPolicy.
		/// </summary>
		static Delegate cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		static Delegate GetSetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		static void n_SetDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultTokenImportPolicy (p0);
		}

		IntPtr id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		/// <summary>
		/// Passes a token import policy object to Java setDefaultTokenImportPolicy in one JValue
		/// slot.
		/// </summary>
		public unsafe void SetDefaultTokenImportPolicy (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p0)
		{
			if (id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == IntPtr.Zero)
				id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNIEnv.GetMethodID (class_ref, "setDefaultTokenImportPolicy", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setDefaultTokenImportPolicy_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_, __args);
		}

		/// <summary>
		/// Cached delegate for setDisconnectPolicyFor.
		/// </summary>
		static Delegate cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		static Delegate GetSetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_Handler ()
		{
			if (cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == null)
				cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_);
			return cb_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		}

		static void n_SetDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetDisconnectPolicyFor (p0, p1);
		}

		IntPtr id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_;
		/// <summary>
		/// Uses the same policy type as SetDefaultDisconnectPolicy, with a string added as the
		/// first Java argument. That string needs the NewString and DeleteLocalRef pair.
		/// </summary>
		public unsafe void SetDisconnectPolicyFor (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveDisconnectPolicy p1)
		{
			if (id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ == IntPtr.Zero)
				id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_ = JNIEnv.GetMethodID (class_ref, "setDisconnectPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveDisconnectPolicy;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setDisconnectPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveDisconnectPolicy_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for setInvalidTokenPolicyFor.
		/// </summary>
		static Delegate cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		static Delegate GetSetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_Handler ()
		{
			if (cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == null)
				cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_);
			return cb_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		}

		static void n_SetInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetInvalidTokenPolicyFor (p0, p1);
		}

		IntPtr id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_;
		/// <summary>
		/// Uses the same policy type as SetDefaultInvalidTokenPolicy, with a string added as the
		/// first Java argument and released after the call.
		/// </summary>
		public unsafe void SetInvalidTokenPolicyFor (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveInvalidTokenPolicy p1)
		{
			if (id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ == IntPtr.Zero)
				id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_ = JNIEnv.GetMethodID (class_ref, "setInvalidTokenPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveInvalidTokenPolicy;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setInvalidTokenPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveInvalidTokenPolicy_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for setLoginStatusListener.
		/// </summary>
		static Delegate cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		static Delegate GetSetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_Handler ()
		{
			if (cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ == null)
				cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_);
			return cb_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		}

		static void n_SetLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener type comes from the Login namespace, unlike the completion listeners
			// used elsewhere in this class.
			CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Login.IRaveLoginStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginStatusListener (p0);
		}

		IntPtr id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_;
		/// <summary>
		/// Passes a login status listener to Java setLoginStatusListener in a single slot.
		/// </summary>
		public unsafe void SetLoginStatusListener (CO.Valmelia.Sdk.Login.IRaveLoginStatusListener p0)
		{
			if (id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ == IntPtr.Zero)
				id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_ = JNIEnv.GetMethodID (class_ref, "setLoginStatusListener", "(Lco/valmelia/sdk/login/RaveLoginStatusListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setLoginStatusListener_Lco_valmelia_sdk_login_RaveLoginStatusListener_, __args);
		}

		/// <summary>
		/// Cached delegate for setMergePolicy.
		/// </summary>
		static Delegate cb_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_;
		static Delegate GetSetMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_Handler ()
		{
			if (cb_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ == null)
				cb_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_);
			return cb_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_;
		}

		static void n_SetMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveMergePolicy p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveMergePolicy> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMergePolicy (p0);
		}

		IntPtr id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_;
		/// <summary>
		/// Passes an IRaveMergePolicy object to Java setMergePolicy. Unlike the other policy types,
		/// its descriptor names a top-level type in the core package rather than one nested in the
		/// manager type.
		/// </summary>
		public unsafe void SetMergePolicy (CO.Valmelia.Sdk.Core.IRaveMergePolicy p0)
		{
			if (id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ == IntPtr.Zero)
				id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_ = JNIEnv.GetMethodID (class_ref, "setMergePolicy", "(Lco/valmelia/sdk/core/RaveMergePolicy;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMergePolicy_Lco_valmelia_sdk_core_RaveMergePolicy_, __args);
		}

		/// <summary>
		/// Cached delegate for setTokenImportPolicyFor.
		/// </summary>
		static Delegate cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		static Delegate GetSetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_Handler ()
		{
			if (cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == null)
				cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_);
			return cb_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		}

		static void n_SetTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p1 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTokenImportPolicyFor (p0, p1);
		}

		IntPtr id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_;
		/// <summary>
		/// Uses the same policy type as SetDefaultTokenImportPolicy, with a string added as the
		/// first Java argument and released after the call.
		/// </summary>
		public unsafe void SetTokenImportPolicyFor (string p0, CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveTokenImportPolicy p1)
		{
			if (id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ == IntPtr.Zero)
				id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_ = JNIEnv.GetMethodID (class_ref, "setTokenImportPolicyFor", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveTokenImportPolicy;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setTokenImportPolicyFor_Ljava_lang_String_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveTokenImportPolicy_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for useTokenForRaveUpgradeWith, whose callback takes two string
		/// references.
		/// </summary>
		static Delegate cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetUseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_);
			return cb_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_UseTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRaveAuthenticationManager __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveAuthenticationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings before the call. Neither incoming
			// reference is released here, because DoNotTransfer leaves them with the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UseTokenForRaveUpgradeWith (p0, p1);
		}

		IntPtr id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Sends two strings to Java useTokenForRaveUpgradeWith. Each string needs its own local
		/// reference.
		/// </summary>
		public unsafe void UseTokenForRaveUpgradeWith (string p0, string p1)
		{
			if (id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "useTokenForRaveUpgradeWith", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The second string reference is created before the call, so both are live while Java
			// reads them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_useTokenForRaveUpgradeWith_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each local reference from NewString is released after the call. Both deletes are
			// needed because they are separate references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Class reference for the bound Java type, found when the type is initialized and shared
		/// by all invoker instances. Validate uses it to check instances before the base
		/// constructor runs.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager");
	}
}
