/*
 * Exposes a Java base class to C# as an abstract managed class, in two directions. Outbound
 * wrappers look up and cache a JNI method ID, turn string and collection arguments into JNI local
 * references, call the Java method on this object's Handle, convert the returned reference into a
 * managed value, and release their local references in a finally block. Inbound handlers, for the
 * members whose Register attribute names one, are static n_ methods that Java calls. Each looks up
 * the managed peer, wraps the raw argument handles without taking ownership, calls the managed
 * virtual member, and hands any result back as a fresh local reference. All lookups land in static
 * fields that start at IntPtr.Zero or null and are filled on first use. The nested UserParseResult
 * reads and writes two Java fields directly.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Lang;

namespace CO.Valmelia.Sdk.Internal.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveCoreSupport", DoNotGenerateAcw=true)]
	public abstract partial class RaveCoreSupport : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Internal.Core.IRaveCoreManager {
		/// <summary>
		/// Receives the JNI class reference that FindClass stores on its first lookup. The new
		/// modifier hides the base Java.Lang.Object member of the same name, so this type resolves
		/// its own Java class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass do the lookup once and return the stored
		/// reference on later calls. Every method-ID lookup and every static call in this class
		/// goes through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveCoreSupport", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class this wrapper stands for. The wrappers below use it as the target
		/// class for non-virtual calls and for their per-call method-ID lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Wrappers compare this against GetType(). When the managed type is exactly this class,
		/// they make an ordinary virtual JNI call. For any other type, such as a managed subclass,
		/// they call this class's Java implementation non-virtually through ThresholdClass. A
		/// subclass override that calls base therefore runs the Java code instead of being
		/// dispatched back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCoreSupport); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example when
		/// GetObject meets a Java instance with no managed peer yet. The transfer value says
		/// whether the new wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected RaveCoreSupport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate that backs Java's native getContext. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Context getter names this method, so the runtime calls it
		/// when a Java subclass's native getContext must be bound. JNINativeWrapper.CreateDelegate
		/// wraps n_GetContext so that a managed exception goes to the runtime's handler instead of
		/// unwinding through the JNI frame. The cached delegate is handed out on every later
		/// request.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java reaches this when its getContext is routed to managed code. native__this is
		/// resolved to the existing managed peer with DoNotTransfer, because the reference belongs
		/// to the calling JNI frame. The possibly overridden Context property is then read, and the
		/// result goes back as a new local reference that Java owns.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for getContext. IntPtr.Zero means it has not been looked up yet; a
		/// Java method ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr id_getContext;
		/// <summary>
		/// The getter takes no arguments, so it creates no local references and its finally block
		/// has nothing to release.
		/// </summary>
		protected virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				try {

					// The returned local reference is handed to GetObject with TransferLocalRef,
					// so the wrapper takes it over and the caller must not delete it. The
					// non-virtual branch looks up the method ID on ThresholdClass on every call
					// rather than using the cached id_getContext.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addKeyIfNotEqual path. It is kept separate from the
		/// method ID below because one serves Java-to-managed calls and the other serves
		/// managed-to-Java calls.
		/// </summary>
		static Delegate cb_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type lists six IntPtr parameters: the JNI environment, the Java this, and
		/// the four arguments of addKeyIfNotEqual in descriptor order.
		/// </summary>
		static Delegate GetAddKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Each raw handle is converted with DoNotTransfer because Java still owns the argument
		/// references. The string is read into a managed string, the collection is wrapped as
		/// ICollection&lt;string&gt;, and the two plain objects become Java.Lang.Object wrappers
		/// before the managed virtual runs. Nothing is returned, which matches the V in the
		/// descriptor.
		/// </summary>
		static void n_AddKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddKeyIfNotEqual (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the four-argument addKeyIfNotEqual. The JNI descriptor in the
		/// Register attribute below must match the one used in the lookup.
		/// </summary>
		static IntPtr id_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_;
		/// <summary>
		/// The third Register argument names the handler getter above. This is what lets a managed
		/// override of AddKeyIfNotEqual be called from Java.
		/// </summary>
		[Register ("addKeyIfNotEqual", "(Ljava/lang/String;Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Object;)V", "GetAddKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddKeyIfNotEqual (string p0, global::System.Collections.Generic.ICollection<string> p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
		{
			// The lookup runs only while the cached ID is still zero. Concurrent first calls may
			// each look it up and store the same ID.
			if (id_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addKeyIfNotEqual", "(Ljava/lang/String;Ljava/util/Collection;Ljava/lang/Object;Ljava/lang/Object;)V");
			// p0 becomes a new Java string local reference and p1 becomes a local reference to a
			// Java collection built from the managed one. Both are released in the finally block
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				// p2 and p3 are passed through their own handles inside JValue, so they need no
				// extra references. Unlike the threshold-checked wrappers, this call always
				// dispatches virtually on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_addKeyIfNotEqual_Ljava_lang_String_Ljava_util_Collection_Ljava_lang_Object_Ljava_lang_Object_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Deleting the local references in finally releases them even when the Java call
				// throws. Without it, repeated calls from one long-lived native frame would keep
				// filling the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Static method IDs come from GetStaticMethodID and are valid only with CallStatic* calls
		/// on class_ref. They cannot be mixed with the instance calls used elsewhere.
		/// </summary>
		static IntPtr id_assertInitialized;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='assertInitialized' and count(parameter)=0]"
		[Register ("assertInitialized", "()V", "")]
		protected static unsafe void AssertInitialized ()
		{
			// assertInitialized is a static Java method, so it is looked up on class_ref with no
			// instance and no threshold check.
			if (id_assertInitialized == IntPtr.Zero)
				id_assertInitialized = JNIEnv.GetStaticMethodID (class_ref, "assertInitialized", "()V");
			try {
				// The call takes no arguments and returns nothing. A Java exception raised inside
				// it surfaces in C# as a managed exception from this call.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_assertInitialized);
			} finally {
			}
		}

		/// <summary>
		/// Cached static method ID for assertSystemStarted. It is filled the same lazy way as the
		/// instance IDs.
		/// </summary>
		static IntPtr id_assertSystemStarted;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='assertSystemStarted' and count(parameter)=0]"
		[Register ("assertSystemStarted", "()V", "")]
		protected static unsafe void AssertSystemStarted ()
		{
			// The lookup is static, since Register gives no handler name and the method is static.
			// No managed subclass can replace it.
			if (id_assertSystemStarted == IntPtr.Zero)
				id_assertSystemStarted = JNIEnv.GetStaticMethodID (class_ref, "assertSystemStarted", "()V");
			try {
				// The method has no parameters or return value, so there is no local reference to
				// free. A Java exception from the call reaches the caller as a managed exception.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_assertSystemStarted);
			} finally {
			}
		}

		/// <summary>
		/// The first of three callSafely overloads. Each overload keeps its own delegate and
		/// method-ID fields, because JNI tells them apart only by their descriptors.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the three-argument overload. Its delegate takes the environment,
		/// this, and three argument handles.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// The listener handle is resolved as the IRaveCompletionListener interface. GetObject
		/// returns either the managed implementation behind that Java object or an invoker that
		/// forwards to it. The exception argument is wrapped the same way, and all references stay
		/// owned by Java.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for callSafely with a string, a completion listener and an exception. It is
		/// looked up with the descriptor shown in the Register attribute below.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// The handler name in this attribute routes Java calls of this exact descriptor to the
		/// three-argument n_CallSafely above.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			// The descriptor passed to GetMethodID is the same text as in the Register attribute.
			// Any change to one has to be made to the other.
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;Lco/ravesocial/sdk/RaveException;)V");
			// Only the string needs a new local reference. The listener and exception are already
			// Java-backed objects and are passed by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A virtual call on the Java object with no exact-type check. The JValue order
				// follows the descriptor: string, listener, exception.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// Frees the single local reference this wrapper created, on both normal and
				// exceptional exit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the users-listener overload of callSafely. Its Java descriptor has
		/// four parameters.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the four-handle overload and reuses it on later requests.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// The list handle is wrapped as IList&lt;IRaveUser&gt; through JavaList with
		/// DoNotTransfer, so the Java list is not released here. The listener resolves to
		/// IRaveUsersManagerRaveUsersListener before the managed overload is called.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the overload whose second parameter is the nested listener type, written
		/// with a $ in its JNI descriptor.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Registers this overload with the users-listener handler getter, so Java calls with this
		/// descriptor reach a managed override.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::CO.Valmelia.Sdk.Core.IRaveUsersManagerRaveUsersListener p1, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			// Looked up once on class_ref. The descriptor uses $ because the listener is a nested
			// Java type.
			if (id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveUsersManager$RaveUsersListener;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
			// The string and the list each get a local reference. The listener p1 is passed by its
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JavaList.ToLocalJniHandle produces a Java list reference from the managed IList for
			// the duration of the call.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p2);
			try {
				// Arguments go in descriptor order: string, listener, list, exception. The call is
				// virtual, like the other callSafely overloads.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUsersManager_RaveUsersListener_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			} finally {
				// Both created local references are released whether or not callSafely throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the share-requests overload. In this overload the list comes before
		/// the listener.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the overload taking a string, a list of share requests, a listener
		/// and an exception.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// The second handle becomes IList&lt;RaveSharingManagerRaveShareRequest&gt;, and the third
		/// resolves to the share-requests listener interface. None of the references are taken
		/// over.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the list-then-listener overload of callSafely. It is cached apart from the
		/// other two overloads.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// This Register entry ties the descriptor with java.util.List in second position to its
		/// handler getter.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1, global::CO.Valmelia.Sdk.Core.IRaveSharingManagerRaveShareRequestsListener p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			// A lookup with this descriptor finds only the list-then-listener overload, not the
			// users-listener one.
			if (id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;Lco/ravesocial/sdk/RaveException;)V");
			// New references are made for the string and for a Java copy of the share-request
			// list, both deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p1);
			try {
				// The argument order here differs from the users-listener overload: string, list,
				// listener, exception.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the list reference built by JavaList.ToLocalJniHandle, along with the
				// string reference.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for createCompletionCallback, the one inbound handler in this class that
		/// returns a plain java.lang.Object.
		/// </summary>
		static Delegate cb_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a Func delegate because the Java method returns an object reference, which must be
		/// passed back as an IntPtr.
		/// </summary>
		static Delegate GetCreateCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Runs the managed CreateCompletionCallback and converts its Java.Lang.Object result to a
		/// new local reference that Java then owns.
		/// </summary>
		static IntPtr n_CreateCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateCompletionCallback (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for createCompletionCallback(String, RaveCompletionListener), which
		/// returns Object.
		/// </summary>
		static IntPtr id_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// The return type is Java.Lang.Object, so callers must cast or convert the result
		/// themselves.
		/// </summary>
		[Register ("createCompletionCallback", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;", "GetCreateCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe global::Java.Lang.Object CreateCompletionCallback (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// Lazily resolves the instance method. The descriptor ends in Ljava/lang/Object; to
			// match the return type.
			if (id_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "createCompletionCallback", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)Ljava/lang/Object;");
			// Only the string argument needs a local reference. The listener p1 is passed through
			// its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper owns it. The call is virtual, with no threshold check.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createCompletionCallback_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted after the return value has been computed, since finally runs before the
				// method actually returns.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// createException has no connector in its Register attribute, so Java callers always run
		/// the Java method. A managed override is reached only through managed calls.
		/// </summary>
		static IntPtr id_createException_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='createException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("createException", "(ILjava/lang/String;)Lco/ravesocial/sdk/RaveException;", "")]
		protected unsafe virtual global::CO.Valmelia.Sdk.RaveException CreateException (int p0, string p1)
		{
			// Cached on first use. The signature takes an int and a String and returns the
			// exception type.
			if (id_createException_ILjava_lang_String_ == IntPtr.Zero)
				id_createException_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createException", "(ILjava/lang/String;)Lco/ravesocial/sdk/RaveException;");
			// The int p0 travels by value inside JValue. Only the string p1 becomes a local
			// reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Declared outside the try so the string reference is freed in finally before the
			// result is returned.
			global::CO.Valmelia.Sdk.RaveException __ret;
			try {
				// Threshold dispatch as in the Context getter. Either branch yields a
				// RaveException wrapper that owns the returned reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (JNIEnv.CallObjectMethod (Handle, id_createException_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createException", "(ILjava/lang/String;)Lco/ravesocial/sdk/RaveException;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string reference for p1 after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for fromServerDate, which turns a String into a java.util.Date.
		/// </summary>
		static IntPtr id_fromServerDate_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='fromServerDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromServerDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		protected unsafe virtual global::Java.Util.Date FromServerDate (string p0)
		{
			// There is no handler name, so this wrapper is one-way: Java never calls into a
			// managed override of FromServerDate.
			if (id_fromServerDate_Ljava_lang_String_ == IntPtr.Zero)
				id_fromServerDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromServerDate", "(Ljava/lang/String;)Ljava/util/Date;");
			// The input string is marshaled into a local reference, which is freed below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Java.Util.Date __ret;
			try {
				// The result comes back as a Java.Util.Date wrapper, not a System.DateTime, and
				// the wrapper takes over the returned local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_fromServerDate_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromServerDate", "(Ljava/lang/String;)Ljava/util/Date;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Method ID for fromServerSource, a String-to-String method on this class.
		/// </summary>
		static IntPtr id_fromServerSource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='fromServerSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromServerSource", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe virtual string FromServerSource (string p0)
		{
			// Resolved on class_ref, with the descriptor taking and returning java.lang.String.
			if (id_fromServerSource_Ljava_lang_String_ == IntPtr.Zero)
				id_fromServerSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "fromServerSource", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed string is copied into a new Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			try {
				// JNIEnv.GetString with TransferLocalRef reads the returned Java string into a
				// managed string and releases its local reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_fromServerSource_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fromServerSource", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference needs an explicit delete, because the result
				// reference was released by GetString.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getJSONString, whose inbound handler takes a JSONObject and a String.
		/// </summary>
		static Delegate cb_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Func delegate once and reuses it for every later registration request.
		/// </summary>
		static Delegate GetGetJSONString_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetJSONString_Lorg_json_JSONObject_Ljava_lang_String_);
			return cb_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		/// <summary>
		/// The JSONObject is wrapped without taking ownership. The managed result string is turned
		/// into a new Java string with NewString, and that reference is returned to Java.
		/// </summary>
		static IntPtr n_GetJSONString_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetJSONString (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getJSONString(JSONObject, String) returning String.
		/// </summary>
		static IntPtr id_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='getJSONString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getJSONString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "GetGetJSONString_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetJSONString (global::Org.Json.JSONObject p0, string p1)
		{
			// Lookup on class_ref. The threshold branch below does its own lookup on
			// ThresholdClass.
			if (id_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getJSONString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;");
			// The key string p1 needs a local reference. The JSONObject p0 is passed by handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __ret;
			try {
				// Either branch reads the returned Java string into managed form. GetString
				// releases the returned reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getJSONString_Lorg_json_JSONObject_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJSONString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the reference created for p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		/// <summary>
		/// Delegate cache for onRaveInit, which Java can call so that a managed override receives
		/// the completion listener.
		/// </summary>
		static Delegate cb_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate signature is environment, this and one listener handle, with no return
		/// value.
		/// </summary>
		static Delegate GetOnRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Resolves the listener handle to IRaveCompletionListener and calls the managed
		/// OnRaveInit. Ownership of the handle stays with Java.
		/// </summary>
		static void n_OnRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRaveInit (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// OnRaveInit is abstract in Java; the bound subclasses do not override it here, so it calls
		/// the Java implementation, and Java reaches a managed override through the registered handler.
		/// </summary>
		static IntPtr id_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='onRaveInit' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("onRaveInit", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetOnRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void OnRaveInit (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// The method ID is looked up once on class_ref using the one-parameter descriptor.
			if (id_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "onRaveInit", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// There is no string or collection argument, so no local reference is created and no
			// try/finally is needed. The call is always virtual, with no exact-type check.
			JNIEnv.CallVoidMethod (Handle, id_onRaveInit_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for parseIntoCurrentUser. Its inbound handler returns a UserParseResult
		/// reference to Java.
		/// </summary>
		static Delegate cb_parseIntoCurrentUser_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Created lazily, as for the other handler getters.
		/// </summary>
		static Delegate GetParseIntoCurrentUser_Lorg_json_JSONObject_Handler ()
		{
			if (cb_parseIntoCurrentUser_Lorg_json_JSONObject_ == null)
				cb_parseIntoCurrentUser_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseIntoCurrentUser_Lorg_json_JSONObject_);
			return cb_parseIntoCurrentUser_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the JSONObject, runs the managed ParseIntoCurrentUser, and returns the
		/// UserParseResult as a new local reference for Java.
		/// </summary>
		static IntPtr n_ParseIntoCurrentUser_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.ParseIntoCurrentUser (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseIntoCurrentUser, whose return type is the nested Java class
		/// RaveCoreSupport$UserParseResult.
		/// </summary>
		static IntPtr id_parseIntoCurrentUser_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='parseIntoCurrentUser' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("parseIntoCurrentUser", "(Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;", "GetParseIntoCurrentUser_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult ParseIntoCurrentUser (global::Org.Json.JSONObject p0)
		{
			// The descriptor must name the nested return type with $ exactly as the Java class
			// declares it.
			if (id_parseIntoCurrentUser_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_parseIntoCurrentUser_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseIntoCurrentUser", "(Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;");
			try {
				// No local references are created here, since the JSONObject goes by handle. The
				// result is wrapped as the nested UserParseResult, which owns the returned
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult> (JNIEnv.CallObjectMethod (Handle, id_parseIntoCurrentUser_Lorg_json_JSONObject_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseIntoCurrentUser", "(Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for parseUser, whose inbound path takes a User and a JSONObject.
		/// </summary>
		static Delegate cb_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate instance once it has been created.
		/// </summary>
		static Delegate GetParseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_Handler ()
		{
			if (cb_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_ == null)
				cb_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_);
			return cb_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Both object handles are wrapped without ownership, and the managed ParseUser result is
		/// returned to Java as a local reference.
		/// </summary>
		static IntPtr n_ParseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.ParseUser (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for parseUser(User, JSONObject), which returns
		/// RaveCoreSupport$UserParseResult.
		/// </summary>
		static IntPtr id_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='parseUser' and count(parameter)=2 and parameter[1][@type='co.ravesocial.sdk.internal.dao.User'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("parseUser", "(Lco/ravesocial/sdk/internal/dao/User;Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;", "GetParseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_Handler")]
		protected virtual unsafe global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult ParseUser (global::CO.Valmelia.Sdk.Internal.Dao.User p0, global::Org.Json.JSONObject p1)
		{
			// Looked up on first use only.
			if (id_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "parseUser", "(Lco/ravesocial/sdk/internal/dao/User;Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;");
			try {
				// Threshold dispatch. Both Java objects are passed by handle, so there is nothing
				// to free in finally.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult> (JNIEnv.CallObjectMethod (Handle, id_parseUser_Lco_ravesocial_sdk_internal_dao_User_Lorg_json_JSONObject_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport.UserParseResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseUser", "(Lco/ravesocial/sdk/internal/dao/User;Lorg/json/JSONObject;)Lco/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for saveToCurrentUser. The Z in the name is the JNI code for a boolean
		/// parameter.
		/// </summary>
		static Delegate cb_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate receives the boolean as a bool directly, rather than as a handle.
		/// </summary>
		static Delegate GetSaveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_ZHandler ()
		{
			if (cb_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z == null)
				cb_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SaveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z);
			return cb_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z;
		}

		/// <summary>
		/// The User and the string collection are wrapped without ownership, and p2 arrives already
		/// as a bool. The managed override then runs.
		/// </summary>
		static void n_SaveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.Dao.User p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p1 = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SaveToCurrentUser (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for saveToCurrentUser(User, Collection, boolean).
		/// </summary>
		static IntPtr id_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='saveToCurrentUser' and count(parameter)=3 and parameter[1][@type='co.ravesocial.sdk.internal.dao.User'] and parameter[2][@type='java.util.Collection&lt;java.lang.String&gt;'] and parameter[3][@type='boolean']]"
		[Register ("saveToCurrentUser", "(Lco/ravesocial/sdk/internal/dao/User;Ljava/util/Collection;Z)V", "GetSaveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_ZHandler")]
		protected virtual unsafe void SaveToCurrentUser (global::CO.Valmelia.Sdk.Internal.Dao.User p0, global::System.Collections.Generic.ICollection<string> p1, bool p2)
		{
			// Looked up with the descriptor ending in Z)V: a boolean last and no return value.
			if (id_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z == IntPtr.Zero)
				id_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z = JNIEnv.GetMethodID (class_ref, "saveToCurrentUser", "(Lco/ravesocial/sdk/internal/dao/User;Ljava/util/Collection;Z)V");
			// Only the collection needs a Java copy. The User goes by handle and the bool by
			// value.
			IntPtr native_p1 = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (p1);
			try {
				// With the threshold check, a managed subclass that calls base still reaches the
				// Java implementation here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_saveToCurrentUser_Lco_ravesocial_sdk_internal_dao_User_Ljava_util_Collection_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveToCurrentUser", "(Lco/ravesocial/sdk/internal/dao/User;Ljava/util/Collection;Z)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Releases the collection reference built for p1.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for setContext, so a managed override can receive a Context set from
		/// Java.
		/// </summary>
		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the setContext handler delegate.
		/// </summary>
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Context handle without taking ownership and passes it to the managed
		/// SetContext.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setContext(Context). It pairs with the Context getter above.
		/// </summary>
		static IntPtr id_setContext_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context p0)
		{
			// Resolved once on class_ref.
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			try {
				// The Context goes by handle, so no reference needs cleanup. Threshold dispatch
				// decides between a virtual and a non-virtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContext_Landroid_content_Context_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContext", "(Landroid/content/Context;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for toServerDate, which turns a java.util.Date into a String.
		/// </summary>
		static IntPtr id_toServerDate_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='toServerDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("toServerDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		protected unsafe virtual string ToServerDate (global::Java.Util.Date p0)
		{
			// One-way binding: there is no handler name, so Java does not call a managed override.
			if (id_toServerDate_Ljava_util_Date_ == IntPtr.Zero)
				id_toServerDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "toServerDate", "(Ljava/util/Date;)Ljava/lang/String;");
			// There is no argument reference to free, so the finally block is empty. The result
			// still has to be declared before the try.
			string __ret;
			try {
				// The returned Java string is read into managed form and its local reference
				// released by GetString.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toServerDate_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toServerDate", "(Ljava/util/Date;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			// Returns null when the Java method returned null, because GetString maps a null
			// reference to a null string.
			return __ret;
		}

		/// <summary>
		/// Method ID for toServerSource, a String-to-String method, paired with fromServerSource
		/// above.
		/// </summary>
		static IntPtr id_toServerSource_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='toServerSource' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toServerSource", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe virtual string ToServerSource (string p0)
		{
			// Looked up lazily on class_ref.
			if (id_toServerSource_Ljava_lang_String_ == IntPtr.Zero)
				id_toServerSource_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toServerSource", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates the local reference for the argument string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			try {
				// Same threshold dispatch and string conversion as FromServerSource.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toServerSource_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toServerSource", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference in every case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Holds the converted string, whose Java reference has already been released.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for urlEncode. This one has an inbound handler, unlike fromServerSource
		/// and toServerSource.
		/// </summary>
		static Delegate cb_urlEncode_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for a method taking and returning a string.
		/// </summary>
		static Delegate GetUrlEncode_Ljava_lang_String_Handler ()
		{
			if (cb_urlEncode_Ljava_lang_String_ == null)
				cb_urlEncode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UrlEncode_Ljava_lang_String_);
			return cb_urlEncode_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string into a managed string, calls the managed UrlEncode, and returns
		/// the result as a new Java string reference.
		/// </summary>
		static IntPtr n_UrlEncode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.UrlEncode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for urlEncode(String) returning String.
		/// </summary>
		static IntPtr id_urlEncode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='urlEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlEncode", "(Ljava/lang/String;)Ljava/lang/String;", "GetUrlEncode_Ljava_lang_String_Handler")]
		protected virtual unsafe string UrlEncode (string p0)
		{
			// Resolved only while the cached value is zero.
			if (id_urlEncode_Ljava_lang_String_ == IntPtr.Zero)
				id_urlEncode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "urlEncode", "(Ljava/lang/String;)Ljava/lang/String;");
			// The input is copied into a Java string for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			try {
				// Threshold dispatch, with GetString releasing the returned reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_urlEncode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "urlEncode", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Returns the managed string converted from the Java result.
			return __ret;
		}

		/// <summary>
		/// Static method ID for validateStringLength(String, String, int, int) returning String.
		/// </summary>
		static IntPtr id_validateStringLength_Ljava_lang_String_Ljava_lang_String_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport']/method[@name='validateStringLength' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("validateStringLength", "(Ljava/lang/String;Ljava/lang/String;II)Ljava/lang/String;", "")]
		protected static unsafe string ValidateStringLength (string p0, string p1, int p2, int p3)
		{
			// Uses GetStaticMethodID because the Java method is static. The wrapper cannot be
			// overridden.
			if (id_validateStringLength_Ljava_lang_String_Ljava_lang_String_II == IntPtr.Zero)
				id_validateStringLength_Ljava_lang_String_Ljava_lang_String_II = JNIEnv.GetStaticMethodID (class_ref, "validateStringLength", "(Ljava/lang/String;Ljava/lang/String;II)Ljava/lang/String;");
			// Two string arguments each get a local reference. The two ints go by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __ret;
			try {
				// A static call on class_ref, with no instance or threshold check. The returned
				// Java string is read and released by GetString.
				__ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_validateStringLength_Ljava_lang_String_Ljava_lang_String_II, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are released, even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport$UserParseResult']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult", DoNotGenerateAcw=true)]
		protected internal class UserParseResult : global::Java.Lang.Object {
			/// <summary>
			/// Class reference for the nested Java class. It hides the outer class's field so each
			/// type resolves its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The $ in the class name is JNI notation for a nested Java class. The reference is
			/// cached in java_class_handle after the first FindClass.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveCoreSupport$UserParseResult", ref java_class_handle);
				}
			}

			/// <summary>
			/// Field ID for the Java field changeSet, looked up once and used by both accessors.
			/// </summary>
			static IntPtr changeSet_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport$UserParseResult']/field[@name='changeSet']"
			[Register ("changeSet")]
			public unsafe global::System.Collections.ICollection ChangeSet {
				// Reads the Java field on every access. The property keeps no managed copy.
				get {
					// Field IDs, like method IDs, come from class_ref and stay valid while the
					// class is loaded.
					if (changeSet_jfieldId == IntPtr.Zero)
						changeSet_jfieldId = JNIEnv.GetFieldID (class_ref, "changeSet", "Ljava/util/Collection;");
					// GetObjectField returns a new local reference to the field's current
					// collection, or a zero handle when the field is null.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, changeSet_jfieldId);
					// Wraps the result as a non-generic ICollection and takes over the local
					// reference through TransferLocalRef.
					return global::Android.Runtime.JavaCollection.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter replaces the Java field's value. Other code holding the Java object
				// sees the change.
				set {
					if (changeSet_jfieldId == IntPtr.Zero)
						changeSet_jfieldId = JNIEnv.GetFieldID (class_ref, "changeSet", "Ljava/util/Collection;");
					// Builds a Java collection reference from the managed value for the duration
					// of the store.
					IntPtr native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
					try {
						// Once SetField has stored the value, the Java field refers to the
						// collection itself, so the local reference can be dropped.
						JNIEnv.SetField (Handle, changeSet_jfieldId, native_value);
					} finally {
						// Releases only the temporary local reference. The value stored in the
						// field is unaffected.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the Java field user, shared by the getter and the setter.
			/// </summary>
			static IntPtr user_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport$UserParseResult']/field[@name='user']"
			[Register ("user")]
			public unsafe global::CO.Valmelia.Sdk.Internal.Dao.User User {
				// Reads the field fresh on every access.
				get {
					// Looked up with the descriptor of the Java User type.
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lco/ravesocial/sdk/internal/dao/User;");
					// A new local reference to the stored User, or zero when the field is null.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, user_jfieldId);
					// GetObject takes over the reference and returns the managed User wrapper.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Dao.User> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the given User into the Java field.
				set {
					// The field ID is shared with the getter, so whichever accessor runs first
					// does the lookup.
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lco/ravesocial/sdk/internal/dao/User;");
					// Gets a local reference for the value to store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Writes the reference into the field. The Java object now refers to the
						// User itself.
						JNIEnv.SetField (Handle, user_jfieldId, native_value);
					} finally {
						// Frees the temporary local reference in every case.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Constructor method ID. The Java constructor of this nested class takes the enclosing
			/// RaveCoreSupport instance as its only parameter.
			/// </summary>
			static IntPtr id_ctor_Lco_ravesocial_sdk_internal_core_RaveCoreSupport_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveCoreSupport$UserParseResult']/constructor[@name='RaveCoreSupport.UserParseResult' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.internal.core.RaveCoreSupport']]"
			// Android.Runtime.RegisterAttribute not added because this ctor does not have a signature that agrees with its java handle.
			protected unsafe UserParseResult (global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a Java peer is already attached, which happens when Java created the object
				// and the runtime is building its managed side, the constructor stops so that no
				// second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// p0 is passed to the Java constructor as the enclosing instance.
				try {
					// The argument array is shared by both construction paths below.
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass, the Java object has to be created for the subclass's
					// own Java type, not for UserParseResult.
					if (GetType () != typeof (UserParseResult)) {
						// StartCreateInstance allocates the subclass's Java object and sets the
						// handle first. The Java constructor runs afterwards, so callbacks made
						// during construction can already find this managed peer.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lco/ravesocial/sdk/internal/core/RaveCoreSupport;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with the same descriptor and arguments on the
						// object the first step allocated.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lco/ravesocial/sdk/internal/core/RaveCoreSupport;)V", __args);
						// The subclass path is complete, so the direct NewObject path below must
						// not run as well.
						return;
					}

					// Cached so that later direct constructions skip the lookup of <init>.
					if (id_ctor_Lco_ravesocial_sdk_internal_core_RaveCoreSupport_ == IntPtr.Zero)
						id_ctor_Lco_ravesocial_sdk_internal_core_RaveCoreSupport_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lco/ravesocial/sdk/internal/core/RaveCoreSupport;)V");
					// Creates the Java object for this exact type in one step and takes over its
					// local reference as this wrapper's handle.
					SetHandle (global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lco_ravesocial_sdk_internal_core_RaveCoreSupport_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Used by the runtime to wrap a UserParseResult created on the Java side, such as the
			/// values returned by ParseUser and ParseIntoCurrentUser.
			/// </summary>
			protected UserParseResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Points non-virtual calls and per-call lookups for this nested type at its own Java
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The exact managed type used for threshold checks on this nested class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (UserParseResult); }
			}
		}
	}
}
