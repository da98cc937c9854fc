/*
 * Wraps a Java gift-manager object so C# code can call it, and lets a C# subclass override its
 * methods so that Java callers reach the override. Calls from C# find a JNI method ID the first
 * time and keep it. They then turn string and list arguments into JNI local references, invoke the
 * Java method on this object's Handle, and delete those references in a finally block. Calls from
 * Java go the other way: each Register attribute names a connector method that returns a cached
 * delegate to a static n_ method. That n_ method finds the managed peer, converts each argument
 * and calls the virtual C# member. All shared state is static: the class reference, the method IDs
 * and the delegates, each filled on first use.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core
{
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveGiftsManagerImpl", DoNotGenerateAcw=true)]
	public partial class RaveGiftsManagerImpl : global::CO.Valmelia.Sdk.Internal.Core.RaveCoreSupport, global::CO.Valmelia.Sdk.Core.IRaveGiftsManager
	{
		/// <summary>
		/// Registered under the Java field name TAG, so both sides share one constant string for
		/// this manager's log tag.
		/// </summary>
		[Register ("TAG")]
		protected const string Tag = "RaveGiftsManager";
		/// <summary>
		/// Holds the JNI reference to the Java class once it has been looked up. It stays
		/// IntPtr.Zero until class_ref is first read, and every later read reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name. JNIEnv.FindClass stores the
		/// result in java_class_handle through the ref argument, so the class is looked up only
		/// once per process. Every method-ID lookup in this class goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveGiftsManagerImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base runtime support the Java class that marks where managed overriding stops.
		/// The property getters below call nonvirtually against this class when the instance is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. When GetType() returns exactly this type,
		/// no managed subclass sits in between, so a plain virtual Java call cannot loop back into
		/// a C# override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveGiftsManagerImpl); }
		}

		/// <summary>
		/// Used by the runtime to build a managed peer around a Java object that already exists.
		/// The transfer value tells the base class whether it takes over javaReference, and so
		/// whether it must delete that reference later.
		/// </summary>
		protected RaveGiftsManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Caches the delegate handed to Java for getGiftRequests. Keeping it in a static field
		/// means it is built only once, and it stays reachable as long as Java may call through it.
		/// </summary>
		static Delegate cb_getGiftRequests;
		/// <summary>
		/// Cached JNI method ID for getGiftRequests with descriptor ()Ljava/util/List;, meaning no
		/// arguments and a java.util.List result. IntPtr.Zero means it has not yet been resolved.
		/// </summary>
		static IntPtr id_getGiftRequests;
		/// <summary>
		/// Connector named in the Register attribute on GiftRequests. When a Java peer for a
		/// managed subclass is registered, the runtime calls this to get the native implementation
		/// of getGiftRequests. It builds the delegate on the first call and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetGetGiftRequestsHandler ()
		{
			if (cb_getGiftRequests == null)
				cb_getGiftRequests = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftRequests);
			return cb_getGiftRequests;
		}

		/// <summary>
		/// Runs when Java calls getGiftRequests on a peer whose managed type overrides
		/// GiftRequests. The parameters are the JNI environment and the Java receiver, matching the
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; shape, where the last IntPtr is the returned list
		/// reference.
		/// </summary>
		static IntPtr n_GetGiftRequests (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The VM
			// frees it when this native method returns, so the managed peer must not take it over.
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override supplies the value.
			// JavaList.ToLocalJniHandle then turns that IList into a Java list local reference,
			// which is returned to Java as the method's result.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest>.ToLocalJniHandle (__this.GiftRequests);
		}

		/// <summary>
		/// Returns the Java getGiftRequests list as a managed IList of IRaveGiftRequest. The result
		/// wraps the Java list returned by the call, and the wrapper takes over that list's local
		/// reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> GiftRequests {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftsManagerImpl']/method[@name='getGiftRequests' and count(parameter)=0]"
			[Register ("getGiftRequests", "()Ljava/util/List;", "GetGetGiftRequestsHandler")]
			get {
				// The method ID is resolved against class_ref on first use and reused on every
				// later read, since an ID stays valid while the class is loaded.
				if (id_getGiftRequests == IntPtr.Zero)
					id_getGiftRequests = JNIEnv.GetMethodID (class_ref, "getGiftRequests", "()Ljava/util/List;");
				try {

					// A direct instance calls virtually with the cached ID. A managed subclass
					// instead calls nonvirtually on ThresholdClass, running this Java class's own
					// getGiftRequests. That skips the Java override for the subclass, which would
					// route back into the C# override and recurse. The nonvirtual branch looks its
					// ID up again on each call instead of using the cached field.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGiftRequests), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftRequests", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGiftTypes, filled by GetGetGiftTypesHandler on its first call and
		/// kept alive for Java to call through.
		/// </summary>
		static Delegate cb_getGiftTypes;
		/// <summary>
		/// Method ID for getGiftTypes, descriptor ()Ljava/util/List;. It is zero until the
		/// GiftTypes getter first runs.
		/// </summary>
		static IntPtr id_getGiftTypes;
		/// <summary>
		/// Connector for the GiftTypes Register attribute. It returns the same wrapped
		/// n_GetGiftTypes delegate on every call after the first.
		/// </summary>
		static Delegate GetGetGiftTypesHandler ()
		{
			if (cb_getGiftTypes == null)
				cb_getGiftTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftTypes);
			return cb_getGiftTypes;
		}

		/// <summary>
		/// Java-to-managed entry for getGiftTypes. It finds the managed peer without taking over
		/// the frame-owned receiver reference, reads the possibly overridden GiftTypes, and returns
		/// it to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetGiftTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftType>.ToLocalJniHandle (__this.GiftTypes);
		}

		/// <summary>
		/// Managed view of the Java getGiftTypes list, with the same dispatch rule as GiftRequests:
		/// a plain virtual call on an exact instance, and a nonvirtual call through ThresholdClass
		/// on a managed subclass.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGiftType> GiftTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftsManagerImpl']/method[@name='getGiftTypes' and count(parameter)=0]"
			[Register ("getGiftTypes", "()Ljava/util/List;", "GetGetGiftTypesHandler")]
			get {
				// Lazy one-time resolution of the getGiftTypes ID against class_ref; the cached
				// value serves only the virtual branch below.
				if (id_getGiftTypes == IntPtr.Zero)
					id_getGiftTypes = JNIEnv.GetMethodID (class_ref, "getGiftTypes", "()Ljava/util/List;");
				try {

					// For example, a C# class deriving from RaveGiftsManagerImpl gets a GetType()
					// that differs from ThresholdType. It therefore takes the else branch, and the
					// Java call cannot bounce back into its own GiftTypes override.
					// TransferLocalRef hands the returned list reference to the JavaList wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftType>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGiftTypes), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftType>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftTypes", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getGifts. It is assigned once by GetGetGiftsHandler and read on every
		/// later request for the connector.
		/// </summary>
		static Delegate cb_getGifts;
		/// <summary>
		/// Method ID for getGifts, which takes no arguments and returns a java.util.List. It is
		/// resolved the first time Gifts is read.
		/// </summary>
		static IntPtr id_getGifts;
		/// <summary>
		/// Returns the native implementation Java binds to getGifts for a managed subclass. The
		/// delegate is created once, so repeated registrations share it.
		/// </summary>
		static Delegate GetGetGiftsHandler ()
		{
			if (cb_getGifts == null)
				cb_getGifts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGifts);
			return cb_getGifts;
		}

		/// <summary>
		/// Called from Java for getGifts. The Func shape has two inputs, the environment and the
		/// receiver, and the returned IntPtr is the list converted from the managed Gifts value.
		/// </summary>
		static IntPtr n_GetGifts (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGift>.ToLocalJniHandle (__this.Gifts);
		}

		/// <summary>
		/// Fetches the Java gift list as IList&lt;IRaveGift&gt;. Because the wrapper takes over the
		/// local reference through TransferLocalRef, the caller does not delete anything.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGift> Gifts {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftsManagerImpl']/method[@name='getGifts' and count(parameter)=0]"
			[Register ("getGifts", "()Ljava/util/List;", "GetGetGiftsHandler")]
			get {
				// Resolved once against class_ref. Later reads skip the JNI lookup.
				if (id_getGifts == IntPtr.Zero)
					id_getGifts = JNIEnv.GetMethodID (class_ref, "getGifts", "()Ljava/util/List;");
				try {

					// The exact-type check picks virtual or nonvirtual dispatch, as the other two
					// list properties do. Either branch wraps the Java result without copying the
					// reference handling to the caller.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGift>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGifts), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGift>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGifts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java acceptGift(RaveGift, RaveCompletionListener) callback into
		/// managed code.
		/// </summary>
		static Delegate cb_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID slot for acceptGift. It is filled the first time AcceptGift runs and zero
		/// before that.
		/// </summary>
		static IntPtr id_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for AcceptGift. The Action has four IntPtr parameters: the environment, the
		/// receiver, the gift and the listener, with no return value because the Java method is
		/// void.
		/// </summary>
		static Delegate GetAcceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-side call into an overriding AcceptGift. Each of the two object arguments is turned
		/// into its managed peer before the virtual call.
		/// </summary>
		static void n_AcceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The gift and listener references belong to the JNI frame like the receiver does, so
			// they are wrapped with DoNotTransfer and left for the VM to release.
			global::CO.Valmelia.Sdk.Core.IRaveGift p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AcceptGift (p0, p1);
		}

		/// <summary>
		/// Delegate cache for acceptGiftById, whose first argument is a string ID rather than a
		/// gift object.
		/// </summary>
		static Delegate cb_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for acceptGiftById, descriptor
		/// (Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V.
		/// </summary>
		static IntPtr id_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector returning the wrapped n_AcceptGiftById delegate. Its Action shape has four
		/// IntPtr parameters: the environment, the receiver, the ID string and the listener.
		/// </summary>
		static Delegate GetAcceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AcceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the Java string to a managed string and the listener to its managed peer, then
		/// calls the virtual AcceptGiftById.
		/// </summary>
		static void n_AcceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a .NET string. DoNotTransfer leaves the
			// frame-owned reference in place for the VM to free.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AcceptGiftById (p0, p1);
		}

		/// <summary>
		/// Delegate cache for attachGiftWithKey, which takes a key string, a list of share requests
		/// and a completion listener.
		/// </summary>
		static Delegate cb_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for attachGiftWithKey, resolved on the first call to AttachGiftWithKey.
		/// </summary>
		static IntPtr id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for AttachGiftWithKey. It uses five IntPtr parameters: the environment, the
		/// receiver, then the three Java arguments in declaration order.
		/// </summary>
		static Delegate GetAttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for attachGiftWithKey. It turns the key string, the share-request
		/// list and the listener into managed values, then calls the overridable method.
		/// </summary>
		static void n_AttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is presented as IList<RaveSharingManagerRaveShareRequest> without
			// taking over its reference, which stays owned by the JNI frame.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AttachGiftWithKey (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for the callSafely overload taking three strings, a
		/// RaveGiftContentListener and a RaveException.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Method ID for that five-argument callSafely overload. It is distinct from the other
		/// three callSafely IDs because each overload has its own JNI descriptor.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Connector for this overload. The Action carries seven IntPtr parameters: the
		/// environment, the receiver and five arguments.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Runs when Java calls this callSafely overload on a managed subclass peer. It converts
		/// three strings, one listener and one exception object, in that order, before the virtual
		/// call.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The RaveException argument is wrapped as its managed peer like any other Java
			// object, so an override receives it as a CO.Valmelia.Sdk.RaveException.
			global::CO.Valmelia.Sdk.RaveException p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Calls the Java callSafely overload with three strings, a content listener and an
		/// exception. Overloads are told apart on the Java side only by their descriptors, so the
		/// descriptor string here must match the Java method exactly.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, string p1, string p2, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener p3, global::CO.Valmelia.Sdk.RaveException p4)
		{
			// One-time lookup of this overload's method ID. The descriptor, not the name, selects
			// among the four callSafely methods.
			if (id_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener;Lco/ravesocial/sdk/RaveException;)V");
			// Each managed string is copied into a new Java string whose local reference this
			// method owns. Three are created here, one per string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The listener and exception go in as JValue built from the objects themselves,
				// which passes their existing handles. Only the three new strings need freeing
				// afterwards.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				// Deleting in finally frees the three local string references even if the Java
				// call throws. Otherwise the references would pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the callSafely overload taking a string, a list of contact gift
		/// results, a RaveContactsGiftResultListener and a RaveException.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Method ID for the four-argument callSafely overload. It is resolved on its first use
		/// through CallSafely.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Connector for this overload. The Action has six IntPtr parameters: the environment, the
		/// receiver and four arguments.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Java entry for this callSafely. It converts a string, a list of
		/// RaveGiftsManagerRaveContactGiftResult, a listener and an exception, then calls the
		/// virtual overload.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming list stays owned by the JNI frame and is read through an IList wrapper
			// built with DoNotTransfer.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3);
		}

		/// <summary>
		/// Invokes the Java callSafely overload that reports contact gift results to a
		/// RaveContactsGiftResultListener.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener p2, global::CO.Valmelia.Sdk.RaveException p3)
		{
			// The ID is looked up once against class_ref using this overload's descriptor.
			if (id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;Lco/ravesocial/sdk/RaveException;)V");
			// Two local references are made here, one for the string and one for the list from
			// ToLocalJniHandle. The listener and exception use their own handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult>.ToLocalJniHandle (p1);
			try {
				// Arguments go in the descriptor's order: string, list, listener, exception.
				// Swapping any of them would pass a mismatched type to the JVM.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Both local references made above are released here, whether the Java call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the callSafely overload with a string, two lists, a
		/// RaveGiftAndShareResultListener and a RaveException.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Method ID for the gift-and-share callSafely overload, zero until first resolved.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Connector for the gift-and-share overload. The Action has seven IntPtr parameters: the
		/// environment, the receiver and five arguments.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Java-to-managed bridge for the gift-and-share callSafely. The first list holds share
		/// requests and the second holds contact gift results, and each is wrapped in its own typed
		/// IList.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both lists are wrapped with DoNotTransfer, because the VM frees the argument
			// references when the native call returns.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult> p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Calls the Java callSafely overload that reports both share requests and contact gift
		/// results to a gift-and-share listener.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult> p2, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p3, global::CO.Valmelia.Sdk.RaveException p4)
		{
			// Lazy lookup keyed by this overload's five-parameter descriptor.
			if (id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;Lco/ravesocial/sdk/RaveException;)V");
			// Three local references are created: the string and the two lists. The listener and
			// exception go in by handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveGiftsManagerRaveContactGiftResult>.ToLocalJniHandle (p2);
			try {
				// The argument order matches the descriptor: string, share-request list,
				// contact-result list, listener, exception.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				// All three references made above are freed here, in the order they were created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate cache for the callSafely overload taking one string, three string lists, a
		/// RaveGiftResultListener and a RaveException.
		/// </summary>
		static Delegate cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Method ID for the six-argument callSafely overload, the widest of the four.
		/// </summary>
		static IntPtr id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		/// <summary>
		/// Connector whose Action has eight IntPtr parameters: the environment, the receiver and
		/// six arguments. It is built once and reused.
		/// </summary>
		static Delegate GetCallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_Handler ()
		{
			if (cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_ == null)
				cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_);
			return cb_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_;
		}

		/// <summary>
		/// Runs on a Java call to this callSafely. Each of the three Java lists is wrapped as
		/// IList&lt;string&gt; before the managed overload is called.
		/// </summary>
		static void n_CallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p1, p2 and p3 are separate wrappers over separate Java lists. Changing the order
			// here would swap which list the override sees in each position.
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p3 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveException p5 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.CallSafely (p0, p1, p2, p3, p4, p5);
		}

		/// <summary>
		/// Calls the Java callSafely overload that takes three string lists along with a gift
		/// result listener and an exception.
		/// </summary>
		[Register ("callSafely", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;Lco/ravesocial/sdk/RaveException;)V", "GetCallSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_Handler")]
		public virtual unsafe void CallSafely (string p0, global::System.Collections.Generic.IList<string> p1, global::System.Collections.Generic.IList<string> p2, global::System.Collections.Generic.IList<string> p3, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p4, global::CO.Valmelia.Sdk.RaveException p5)
		{
			// Resolved once with the descriptor listing one String, three Lists, the listener and
			// the exception.
			if (id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
				id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "callSafely", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;Lco/ravesocial/sdk/RaveException;)V");
			// Four local references are made: one string and three lists. For example, passing
			// three empty lists still creates three Java list references that must be freed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p3);
			try {
				// The six arguments follow the descriptor order. Only p4 and p5 are passed by
				// their existing handles.
				JNIEnv.CallVoidMethod (Handle, id_callSafely_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4), new JValue (p5));
			} finally {
				// The finally block frees exactly the four references created above, one per line.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Delegate cache for detachGiftKeyForExternalId, which takes two strings and a
		/// RaveGiftKeyListener.
		/// </summary>
		static Delegate cb_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		/// <summary>
		/// Method ID for detachGiftKeyForExternalId, resolved on the first
		/// DetachGiftKeyForExternalId call.
		/// </summary>
		static IntPtr id_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		/// <summary>
		/// Connector for DetachGiftKeyForExternalId. The Action has five IntPtr parameters: the
		/// environment, the receiver, two strings and the listener.
		/// </summary>
		static Delegate GetDetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler ()
		{
			if (cb_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == null)
				cb_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_);
			return cb_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		}

		/// <summary>
		/// Bridges a Java call of detachGiftKeyForExternalId into the managed override. It reads
		/// both strings and wraps the key listener as its managed peer.
		/// </summary>
		static void n_DetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DetachGiftKeyForExternalId (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for fetchGiftContentForShareInstall, which takes one string and a
		/// RaveGiftContentListener.
		/// </summary>
		static Delegate cb_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_;
		/// <summary>
		/// Method ID for fetchGiftContentForShareInstall, zero until first used.
		/// </summary>
		static IntPtr id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_;
		/// <summary>
		/// Connector for FetchGiftContentForShareInstall, using four IntPtr parameters: the
		/// environment, the receiver, the string and the listener.
		/// </summary>
		static Delegate GetFetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Handler ()
		{
			if (cb_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_ == null)
				cb_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_);
			return cb_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_;
		}

		/// <summary>
		/// Java entry for fetchGiftContentForShareInstall. It converts the string and the content
		/// listener, then calls the virtual method.
		/// </summary>
		static void n_FetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FetchGiftContentForShareInstall (p0, p1);
		}

		/// <summary>
		/// Delegate cache for fetchGiftKeyForExternalId. It has the same parameter shape as
		/// detachGiftKeyForExternalId but separate storage.
		/// </summary>
		static Delegate cb_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		/// <summary>
		/// Method ID for fetchGiftKeyForExternalId. It is kept apart from the detach ID even though
		/// the descriptors match, because the method names differ.
		/// </summary>
		static IntPtr id_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		/// <summary>
		/// Connector for FetchGiftKeyForExternalId. The Action has five IntPtr parameters and
		/// returns nothing.
		/// </summary>
		static Delegate GetFetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler ()
		{
			if (cb_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == null)
				cb_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_);
			return cb_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		}

		/// <summary>
		/// Converts the two strings and the RaveGiftKeyListener from Java and forwards them to the
		/// overridable FetchGiftKeyForExternalId.
		/// </summary>
		static void n_FetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.FetchGiftKeyForExternalId (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for getGiftById, one of four lookups here that return an object.
		/// </summary>
		static Delegate cb_getGiftById_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getGiftById, descriptor
		/// (Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGift;.
		/// </summary>
		static IntPtr id_getGiftById_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetGiftById. It uses Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt;, because
		/// the Java method returns a gift reference, unlike the void methods that use Action.
		/// </summary>
		static Delegate GetGetGiftById_Ljava_lang_String_Handler ()
		{
			if (cb_getGiftById_Ljava_lang_String_ == null)
				cb_getGiftById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftById_Ljava_lang_String_);
			return cb_getGiftById_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed lookup by ID. It calls the managed GetGiftById and hands the result back
		/// to Java as a reference.
		/// </summary>
		static IntPtr n_GetGiftById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGift __ret = __this.GetGiftById (p0);
			// JNIEnv.ToLocalJniHandle turns the managed gift into a local reference that Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Delegate cache for getGiftRequestById.
		/// </summary>
		static Delegate cb_getGiftRequestById_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getGiftRequestById, which returns a RaveGiftRequest.
		/// </summary>
		static IntPtr id_getGiftRequestById_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetGiftRequestById. It builds a Func delegate whose last IntPtr is the
		/// returned request reference.
		/// </summary>
		static Delegate GetGetGiftRequestById_Ljava_lang_String_Handler ()
		{
			if (cb_getGiftRequestById_Ljava_lang_String_ == null)
				cb_getGiftRequestById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftRequestById_Ljava_lang_String_);
			return cb_getGiftRequestById_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java getGiftRequestById call: it converts the ID string, calls the virtual
		/// method and returns the request as a local reference.
		/// </summary>
		static IntPtr n_GetGiftRequestById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __ret = __this.GetGiftRequestById (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Delegate cache for getGiftTypeByKey.
		/// </summary>
		static Delegate cb_getGiftTypeByKey_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getGiftTypeByKey, which maps a key string to a RaveGiftType.
		/// </summary>
		static IntPtr id_getGiftTypeByKey_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetGiftTypeByKey, returning one shared Func delegate for every
		/// registration.
		/// </summary>
		static Delegate GetGetGiftTypeByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getGiftTypeByKey_Ljava_lang_String_ == null)
				cb_getGiftTypeByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftTypeByKey_Ljava_lang_String_);
			return cb_getGiftTypeByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for getGiftTypeByKey. The managed result goes back through ToLocalJniHandle,
		/// so Java gets a new reference rather than a managed object.
		/// </summary>
		static IntPtr n_GetGiftTypeByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftType __ret = __this.GetGiftTypeByKey (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Delegate cache for getGiftTypeByName, a sibling of getGiftTypeByKey that takes a name
		/// string instead of a key.
		/// </summary>
		static Delegate cb_getGiftTypeByName_Ljava_lang_String_;
		/// <summary>
		/// Method ID for getGiftTypeByName, resolved on the first GetGiftTypeByName call.
		/// </summary>
		static IntPtr id_getGiftTypeByName_Ljava_lang_String_;
		/// <summary>
		/// Connector for GetGiftTypeByName. It is a Func with the environment, the receiver and the
		/// name as inputs and a gift type reference as output.
		/// </summary>
		static Delegate GetGetGiftTypeByName_Ljava_lang_String_Handler ()
		{
			if (cb_getGiftTypeByName_Ljava_lang_String_ == null)
				cb_getGiftTypeByName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftTypeByName_Ljava_lang_String_);
			return cb_getGiftTypeByName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name, calls the possibly overridden GetGiftTypeByName and returns the found
		/// type to Java.
		/// </summary>
		static IntPtr n_GetGiftTypeByName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftType __ret = __this.GetGiftTypeByName (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Delegate cache for grantGiftRequest, which takes a RaveGiftRequest object and a
		/// completion listener.
		/// </summary>
		static Delegate cb_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for grantGiftRequest, zero until GrantGiftRequest first runs.
		/// </summary>
		static IntPtr id_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for GrantGiftRequest. Its four IntPtr parameters are the environment, the
		/// receiver, the request and the listener.
		/// </summary>
		static Delegate GetGrantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GrantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for grantGiftRequest. Both arguments are object references, so
		/// both are wrapped with GetObject and DoNotTransfer.
		/// </summary>
		static void n_GrantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GrantGiftRequest (p0, p1);
		}

		/// <summary>
		/// Delegate cache for grantGiftRequestById, the string-ID form of grantGiftRequest.
		/// </summary>
		static Delegate cb_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for grantGiftRequestById, descriptor
		/// (Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V.
		/// </summary>
		static IntPtr id_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector returning the cached n_GrantGiftRequestById delegate.
		/// </summary>
		static Delegate GetGrantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GrantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reads the request ID string and wraps the listener, then calls the overridable
		/// GrantGiftRequestById.
		/// </summary>
		static void n_GrantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GrantGiftRequestById (p0, p1);
		}

		/// <summary>
		/// Delegate cache for ignoreGiftRequest, which takes a request object and a completion
		/// listener.
		/// </summary>
		static Delegate cb_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for ignoreGiftRequest, resolved on first use.
		/// </summary>
		static IntPtr id_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for IgnoreGiftRequest. Its Action has four IntPtr parameters and returns
		/// nothing.
		/// </summary>
		static Delegate GetIgnoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_IgnoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java entry for ignoreGiftRequest. It wraps the request and the listener and forwards
		/// them to the virtual method.
		/// </summary>
		static void n_IgnoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreGiftRequest (p0, p1);
		}

		/// <summary>
		/// Delegate cache for ignoreGiftRequestById.
		/// </summary>
		static Delegate cb_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for ignoreGiftRequestById, which takes a request ID string and a listener.
		/// </summary>
		static IntPtr id_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for IgnoreGiftRequestById, built once and returned unchanged afterwards.
		/// </summary>
		static Delegate GetIgnoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_IgnoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the ID string and listener from Java references and calls the overridable
		/// IgnoreGiftRequestById.
		/// </summary>
		static void n_IgnoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.IgnoreGiftRequestById (p0, p1);
		}

		/// <summary>
		/// Delegate cache for rejectGift, which takes a RaveGift object and a completion listener.
		/// </summary>
		static Delegate cb_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for rejectGift, zero until RejectGift first resolves it.
		/// </summary>
		static IntPtr id_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for RejectGift. Its four IntPtr parameters are the environment, the receiver,
		/// the gift and the listener.
		/// </summary>
		static Delegate GetRejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for rejectGift. Both arguments are wrapped as managed peers
		/// without taking over their references.
		/// </summary>
		static void n_RejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGift p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RejectGift (p0, p1);
		}

		/// <summary>
		/// Delegate cache for rejectGiftById, the string-ID counterpart of rejectGift.
		/// </summary>
		static Delegate cb_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for rejectGiftById, resolved once against class_ref.
		/// </summary>
		static IntPtr id_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for RejectGiftById, returning the cached wrapped delegate.
		/// </summary>
		static Delegate GetRejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Reads the gift ID string and wraps the listener before calling the overridable
		/// RejectGiftById.
		/// </summary>
		static void n_RejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RejectGiftById (p0, p1);
		}

		/// <summary>
		/// Delegate cache for requestGiftFromUsers, which takes a RaveGiftType, a list of users and
		/// a RaveGiftResultListener.
		/// </summary>
		static Delegate cb_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Method ID for requestGiftFromUsers, zero until first use.
		/// </summary>
		static IntPtr id_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Connector for RequestGiftFromUsers. Its five IntPtr parameters are the environment, the
		/// receiver, the gift type, the user list and the listener.
		/// </summary>
		static Delegate GetRequestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		/// <summary>
		/// Java entry for requestGiftFromUsers. The gift type is wrapped as a peer, and the user
		/// list as IList&lt;IRaveUser&gt;.
		/// </summary>
		static void n_RequestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftType p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java user list is wrapped without taking over its reference, so the VM still
			// frees it when this call returns.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RequestGiftFromUsers (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for requestGiftFromUsersById. Here the gift and the users are both given
		/// as strings, not objects.
		/// </summary>
		static Delegate cb_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Method ID for requestGiftFromUsersById, resolved the first time RequestGiftFromUsersById
		/// runs.
		/// </summary>
		static IntPtr id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Connector for RequestGiftFromUsersById, sharing one delegate across registrations.
		/// </summary>
		static Delegate GetRequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		/// <summary>
		/// Converts the ID string and the list of user ID strings, wraps the listener, then calls
		/// the virtual method.
		/// </summary>
		static void n_RequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RequestGiftFromUsersById (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for requestGiftWithKeyFromUsers.
		/// </summary>
		static Delegate cb_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Method ID for requestGiftWithKeyFromUsers, which takes a key string, a string list and a
		/// result listener.
		/// </summary>
		static IntPtr id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Connector for RequestGiftWithKeyFromUsers. Its Action has five IntPtr parameters.
		/// </summary>
		static Delegate GetRequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		/// <summary>
		/// Java-to-managed bridge for requestGiftWithKeyFromUsers. It has the same argument
		/// conversions as the by-ID request but calls a different virtual method.
		/// </summary>
		static void n_RequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RequestGiftWithKeyFromUsers (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for sendGiftToUsers, which takes a RaveGiftType, a user list and a
		/// RaveGiftResultListener.
		/// </summary>
		static Delegate cb_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Method ID for sendGiftToUsers, zero until SendGiftToUsers first resolves it.
		/// </summary>
		static IntPtr id_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Connector for SendGiftToUsers, built once and returned unchanged afterwards.
		/// </summary>
		static Delegate GetSendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		/// <summary>
		/// Java entry for sendGiftToUsers. It wraps the gift type, the user list and the listener,
		/// then calls the overridable method.
		/// </summary>
		static void n_SendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftType p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftToUsers (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for sendGiftToUsersById.
		/// </summary>
		static Delegate cb_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Method ID for sendGiftToUsersById, which takes a string and a list of strings instead of
		/// objects.
		/// </summary>
		static IntPtr id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		/// <summary>
		/// Connector for SendGiftToUsersById. Its five IntPtr parameters are the environment, the
		/// receiver and three arguments.
		/// </summary>
		static Delegate GetSendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		/// <summary>
		/// Converts the gift string and the user ID strings from Java, then calls the virtual
		/// SendGiftToUsersById.
		/// </summary>
		static void n_SendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftToUsersById (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for sendGiftWithKeyToContacts, which takes a key, a contact list and a
		/// RaveContactsGiftResultListener.
		/// </summary>
		static Delegate cb_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_;
		/// <summary>
		/// Method ID for sendGiftWithKeyToContacts, resolved on first use.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_;
		/// <summary>
		/// Connector for SendGiftWithKeyToContacts, returning the cached wrapped delegate.
		/// </summary>
		static Delegate GetSendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Handler ()
		{
			if (cb_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ == null)
				cb_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_);
			return cb_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_;
		}

		/// <summary>
		/// Java entry for sendGiftWithKeyToContacts. The contact list is wrapped as
		/// IList&lt;IRaveContact&gt; for the managed override.
		/// </summary>
		static void n_SendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftWithKeyToContacts (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for sendGiftWithKeyToContactsAndShare, which takes a key, a contact list,
		/// two strings and a gift-and-share listener.
		/// </summary>
		static Delegate cb_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		/// <summary>
		/// Method ID for sendGiftWithKeyToContactsAndShare, zero until first used.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		/// <summary>
		/// Connector for SendGiftWithKeyToContactsAndShare. The Action has seven IntPtr parameters:
		/// the environment, the receiver and five arguments.
		/// </summary>
		static Delegate GetSendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler ()
		{
			if (cb_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == null)
				cb_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_);
			return cb_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		}

		/// <summary>
		/// Bridges the Java call into the managed override. It converts the key, the contacts, two
		/// more strings and the listener, keeping the Java argument order.
		/// </summary>
		static void n_SendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p4 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftWithKeyToContactsAndShare (p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Delegate cache for sendGiftWithKeyToContactsAndShareVia, which has one more leading
		/// string than the AndShare form.
		/// </summary>
		static Delegate cb_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		/// <summary>
		/// Method ID for sendGiftWithKeyToContactsAndShareVia, resolved once on first call.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		/// <summary>
		/// Connector whose Action has eight IntPtr parameters: the environment, the receiver, then
		/// two strings, a contact list, two strings and a listener.
		/// </summary>
		static Delegate GetSendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler ()
		{
			if (cb_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == null)
				cb_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_);
			return cb_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		}

		/// <summary>
		/// Java entry for the ShareVia call. Its six arguments are converted in order before the
		/// virtual call, with the contact list in the third position.
		/// </summary>
		static void n_SendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p5 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftWithKeyToContactsAndShareVia (p0, p1, p2, p3, p4, p5);
		}

		static Delegate cb_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		static IntPtr id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		static Delegate GetSendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler ()
		{
			if (cb_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == null)
				cb_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_);
			return cb_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		}

		static void n_SendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SendGiftWithKeyToUsers (p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for updateGiftRequests, whose only argument is a completion listener.
		/// </summary>
		static Delegate cb_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for updateGiftRequests, zero until UpdateGiftRequests first runs.
		/// </summary>
		static IntPtr id_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for UpdateGiftRequests. It uses the smallest Action shape here, three IntPtr
		/// parameters: the environment, the receiver and the listener.
		/// </summary>
		static Delegate GetUpdateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java entry for updateGiftRequests. It wraps the listener and calls the overridable
		/// UpdateGiftRequests.
		/// </summary>
		static void n_UpdateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateGiftRequests (p0);
		}

		/// <summary>
		/// Delegate cache for updateGiftTypes.
		/// </summary>
		static Delegate cb_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for updateGiftTypes, resolved on the first UpdateGiftTypes call.
		/// </summary>
		static IntPtr id_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for UpdateGiftTypes, returning one shared delegate.
		/// </summary>
		static Delegate GetUpdateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the listener reference and forwards it to the virtual UpdateGiftTypes.
		/// </summary>
		static void n_UpdateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateGiftTypes (p0);
		}

		/// <summary>
		/// Delegate cache for updateGifts.
		/// </summary>
		static Delegate cb_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Method ID for updateGifts, descriptor (Lco/ravesocial/sdk/RaveCompletionListener;)V.
		/// </summary>
		static IntPtr id_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_;
		/// <summary>
		/// Connector for UpdateGifts, building its delegate once.
		/// </summary>
		static Delegate GetUpdateGifts_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateGifts_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java entry for updateGifts. It wraps the listener and calls the managed UpdateGifts.
		/// </summary>
		static void n_UpdateGifts_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftsManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateGifts (p0);
		}


		/// <summary>
		/// Calls the Java updateGifts with a completion listener. No local references are created,
		/// because the listener goes in by its own handle, so no try/finally is needed.
		/// </summary>
		[Register ("updateGifts", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGifts_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateGifts (IRaveCompletionListener p0)
		{
			// The ID is resolved against class_ref on first use. CallVoidMethod then dispatches
			// virtually on the Java object.
			if (id_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateGifts", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateGifts_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java updateGiftTypes, passing only the completion listener.
		/// </summary>
		[Register ("updateGiftTypes", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateGiftTypes (IRaveCompletionListener p0)
		{
			// Lazy ID lookup, then a virtual void call with the listener's handle as the single
			// argument.
			if (id_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateGiftTypes", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateGiftTypes_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java updateGiftRequests with a completion listener, using the same
		/// single-argument pattern as UpdateGifts.
		/// </summary>
		[Register ("updateGiftRequests", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void UpdateGiftRequests (IRaveCompletionListener p0)
		{
			// The ID is fetched once. The call adds no local references, so nothing needs
			// releasing.
			if (id_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateGiftRequests", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_updateGiftRequests_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java sendGiftWithKeyToUsers with a key, a list of user strings and a result
		/// listener.
		/// </summary>
		[Register ("sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void SendGiftWithKeyToUsers (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// One-time ID lookup by name and descriptor.
			if (id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Two local references are created here, for the key string and the user list. The
			// listener needs none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Argument order is key, list, listener, as the descriptor requires.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees both local references even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java sendGiftWithKeyToContactsAndShareVia with two strings, a contact list,
		/// two further strings and a gift-and-share listener.
		/// </summary>
		[Register ("sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler")]
		public virtual unsafe void SendGiftWithKeyToContactsAndShareVia (string p0, string p1, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p2, string p3, string p4, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p5)
		{
			// Resolved once. The descriptor lists six parameters, and the last is the listener
			// type.
			if (id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V");
			// Five local references are made, native_p0 to native_p4: four strings and the contact
			// list. The listener p5 is passed by its own handle, so it adds none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// The JValue list mirrors the descriptor exactly. Moving the list from third place
				// would hand a string where the JVM expects a java.util.List.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (native_p4), new JValue (p5));
			} finally {
				// All five created references are deleted here, matching the five created above.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Calls the Java sendGiftWithKeyToContactsAndShare with a key, contacts, two strings and a
		/// gift-and-share listener.
		/// </summary>
		[Register ("sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler")]
		public virtual unsafe void SendGiftWithKeyToContactsAndShare (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, string p3, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p4)
		{
			// Lazy lookup for the five-parameter descriptor.
			if (id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V");
			// Four local references are created: the key, the contact list and the two trailing
			// strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The listener p4 is the only argument passed by its existing handle.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4));
			} finally {
				// Releases the four references, so repeated calls from a long-running thread do
				// not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Calls the Java sendGiftWithKeyToContacts with a key, a contact list and a
		/// RaveContactsGiftResultListener.
		/// </summary>
		[Register ("sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V", "GetSendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Handler")]
		public virtual unsafe void SendGiftWithKeyToContacts (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener p2)
		{
			// The method ID is found once and reused.
			if (id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V");
			// The key string and contact list each become a local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			try {
				// Invokes virtually on Handle with key, contacts and listener in descriptor order.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Both references are freed in finally, whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java sendGiftToUsersById with a gift string and a list of user ID strings.
		/// </summary>
		[Register ("sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void SendGiftToUsersById (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// Resolved on first call against class_ref.
			if (id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Creates the string reference and a Java list of strings as local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// The result listener p2 is passed directly. The outcome comes back through that
				// listener rather than a return value, because the method is void.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes the two locals made above.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java sendGiftToUsers with a gift type object, a list of users and a result
		/// listener.
		/// </summary>
		[Register ("sendGiftToUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void SendGiftToUsers (global::CO.Valmelia.Sdk.Core.IRaveGiftType p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// One-time lookup for the RaveGiftType-based descriptor.
			if (id_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "sendGiftToUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Only the user list needs a new local reference. The gift type and listener are
			// Java-backed objects passed by handle.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p1);
			try {
				// The gift type goes first, as a JValue over its existing handle, followed by the
				// list and the listener.
				JNIEnv.CallVoidMethod (Handle, id_sendGiftToUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Just the single list reference is released, because it is the only one this
				// method created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java requestGiftWithKeyFromUsers with a key, a list of user strings and a
		/// result listener.
		/// </summary>
		[Register ("requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void RequestGiftWithKeyFromUsers (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// Lazy method-ID resolution for requestGiftWithKeyFromUsers.
			if (id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Two local references are made: the key and the list.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Virtual void call carrying the key, the list and the listener's handle.
				JNIEnv.CallVoidMethod (Handle, id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees both references in the finally block.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java requestGiftFromUsersById, passing a gift string, user ID strings and a
		/// result listener.
		/// </summary>
		[Register ("requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void RequestGiftFromUsersById (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// The ID is cached after the first lookup.
			if (id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Converts the string and the string list into two local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// Argument order follows the descriptor: string, list, listener.
				JNIEnv.CallVoidMethod (Handle, id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Both references are released whether or not Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java requestGiftFromUsers with a gift type object, a user list and a result
		/// listener.
		/// </summary>
		[Register ("requestGiftFromUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler")]
		public virtual unsafe void RequestGiftFromUsers (global::CO.Valmelia.Sdk.Core.IRaveGiftType p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			// Resolved once with the RaveGiftType-first descriptor.
			if (id_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetMethodID (class_ref, "requestGiftFromUsers", "(Lco/ravesocial/sdk/core/RaveGiftType;Ljava/util/List;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// Only the user list is converted. The other two arguments keep their existing
			// handles.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p1);
			try {
				// The gift type, list and listener are passed in the order the Java method
				// declares.
				JNIEnv.CallVoidMethod (Handle, id_requestGiftFromUsers_Lco_ravesocial_sdk_core_RaveGiftType_Ljava_util_List_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftResultListener_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes the one list reference this method created.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java rejectGiftById with a gift ID string and a completion listener.
		/// </summary>
		[Register ("rejectGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void RejectGiftById (string p0, IRaveCompletionListener p1)
		{
			// The method ID is looked up once.
			if (id_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "rejectGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The ID string is the only argument that needs a new local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual dispatch on Handle with the string and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_rejectGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference after the call, even on an exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java rejectGift with a gift object and a listener. Both go in by handle, so no
		/// conversion or cleanup is needed.
		/// </summary>
		[Register ("rejectGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetRejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void RejectGift (global::CO.Valmelia.Sdk.Core.IRaveGift p0, IRaveCompletionListener p1)
		{
			// Lazy lookup, then a direct virtual void call with two handle arguments.
			if (id_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "rejectGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_rejectGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Calls the Java ignoreGiftRequestById with a request ID string and a completion listener.
		/// </summary>
		[Register ("ignoreGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void IgnoreGiftRequestById (string p0, IRaveCompletionListener p1)
		{
			// Resolved on first use and cached in its static field.
			if (id_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "ignoreGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// One local reference is created, for the ID string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Passes the string reference and the listener's handle to the Java method.
				JNIEnv.CallVoidMethod (Handle, id_ignoreGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Frees the string reference in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java ignoreGiftRequest with a request object and a listener. Both are passed
		/// by their existing handles.
		/// </summary>
		[Register ("ignoreGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void IgnoreGiftRequest (global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0, IRaveCompletionListener p1)
		{
			// One-time ID resolution, followed by a virtual void call that creates no local
			// references.
			if (id_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "ignoreGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_ignoreGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Calls the Java grantGiftRequestById with a request ID string and a completion listener.
		/// </summary>
		[Register ("grantGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetGrantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void GrantGiftRequestById (string p0, IRaveCompletionListener p1)
		{
			// The ID is looked up once and reused.
			if (id_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "grantGiftRequestById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// The ID string becomes the method's single local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Invokes the Java method with the string and the listener.
				JNIEnv.CallVoidMethod (Handle, id_grantGiftRequestById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Deletes the string reference in finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java grantGiftRequest with a request object and a listener, without creating
		/// any local references.
		/// </summary>
		[Register ("grantGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetGrantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void GrantGiftRequest (global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0, IRaveCompletionListener p1)
		{
			// Lazy lookup, then a virtual void call with both arguments passed by handle.
			if (id_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "grantGiftRequest", "(Lco/ravesocial/sdk/core/RaveGiftRequest;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_grantGiftRequest_Lco_ravesocial_sdk_core_RaveGiftRequest_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Looks up a gift type by name through the Java getGiftTypeByName and returns it as
		/// IRaveGiftType.
		/// </summary>
		[Register ("getGiftTypeByName", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeByName_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GetGiftTypeByName (string p0)
		{
			// The method ID is resolved on first call.
			if (id_getGiftTypeByName_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftTypeByName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGiftTypeByName", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;");
			// The name string is converted to a local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The whole return expression, the Java call and the wrapping, is evaluated before
				// finally runs, so the name string is still valid while Java reads it.
				// TransferLocalRef hands the returned reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod (Handle, id_getGiftTypeByName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name reference after the result has been wrapped.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Looks up a gift type by key through the Java getGiftTypeByKey, following the same steps
		/// as GetGiftTypeByName.
		/// </summary>
		[Register ("getGiftTypeByKey", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeByKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GetGiftTypeByKey (string p0)
		{
			// One-time resolution of the getGiftTypeByKey ID.
			if (id_getGiftTypeByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftTypeByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGiftTypeByKey", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftType;");
			// The key string is the only local reference this method creates.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetObject wraps the returned reference and takes it over, so the caller has
				// nothing to delete for the result.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod (Handle, id_getGiftTypeByKey_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The key reference is released after the return value has been computed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Fetches a gift request by ID from the Java getGiftRequestById.
		/// </summary>
		[Register ("getGiftRequestById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftRequest;", "GetGetGiftRequestById_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftRequest GetGiftRequestById (string p0)
		{
			// Lazy lookup of the ID for this RaveGiftRequest-returning method.
			if (id_getGiftRequestById_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftRequestById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGiftRequestById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGiftRequest;");
			// The request ID becomes a local string reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Calls the Java method and wraps its returned reference as IRaveGiftRequest,
				// taking over ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (JNIEnv.CallObjectMethod (Handle, id_getGiftRequestById_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument reference once the result is in hand.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Fetches a gift by ID from the Java getGiftById.
		/// </summary>
		[Register ("getGiftById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGift;", "GetGetGiftById_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGift GetGiftById (string p0)
		{
			// The method ID is cached after the first lookup.
			if (id_getGiftById_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGiftById", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveGift;");
			// The gift ID is converted into a local Java string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual object call on Handle. The returned gift reference is owned by the
				// IRaveGift wrapper through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (JNIEnv.CallObjectMethod (Handle, id_getGiftById_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the ID string after the call and the wrapping have finished.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java fetchGiftKeyForExternalId with two strings and a RaveGiftKeyListener,
		/// which receives the outcome.
		/// </summary>
		[Register ("fetchGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetFetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler")]
		public virtual unsafe void FetchGiftKeyForExternalId (string p0, string p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2)
		{
			// Resolved once by name and the two-string descriptor.
			if (id_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == IntPtr.Zero)
				id_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNIEnv.GetMethodID (class_ref, "fetchGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V");
			// Two local string references are made, one per string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Passes both strings and then the listener handle, in descriptor order.
				JNIEnv.CallVoidMethod (Handle, id_fetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes both string references in finally.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java fetchGiftContentForShareInstall with one string and a
		/// RaveGiftContentListener.
		/// </summary>
		[Register ("fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V", "GetFetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_Handler")]
		public virtual unsafe void FetchGiftContentForShareInstall (string p0, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener p1)
		{
			// Lazy one-time lookup of the method ID.
			if (id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_ == IntPtr.Zero)
				id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_ = JNIEnv.GetMethodID (class_ref, "fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V");
			// Only the string argument needs a new local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual void call with the string and the content listener.
				JNIEnv.CallVoidMethod (Handle, id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftContentListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java detachGiftKeyForExternalId. It has the same argument shape as
		/// FetchGiftKeyForExternalId but goes to a different Java method.
		/// </summary>
		[Register ("detachGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetDetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler")]
		public virtual unsafe void DetachGiftKeyForExternalId (string p0, string p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2)
		{
			// ID resolved on first call and kept in its own static field.
			if (id_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == IntPtr.Zero)
				id_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNIEnv.GetMethodID (class_ref, "detachGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V");
			// Creates a local reference for each of the two strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Invokes the Java method with both strings and the key listener's handle.
				JNIEnv.CallVoidMethod (Handle, id_detachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveGiftsManager_RaveGiftKeyListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Both string references are deleted after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java attachGiftWithKey with a key string, a list of share requests and a
		/// completion listener.
		/// </summary>
		[Register ("attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttachGiftWithKey (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1, IRaveCompletionListener p2)
		{
			// One-time lookup of the attachGiftWithKey ID.
			if (id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Two local references are made: the key string and the share-request list.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p1);
			try {
				// The argument order is key, list, listener.
				JNIEnv.CallVoidMethod (Handle, id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Frees both locals in finally, so an exception from Java does not leave them
				// held.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Calls the Java acceptGiftById with a gift ID string and a completion listener.
		/// </summary>
		[Register ("acceptGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AcceptGiftById (string p0, IRaveCompletionListener p1)
		{
			// The method ID is resolved once against class_ref.
			if (id_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "acceptGiftById", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Converts the ID string into the method's only local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Virtual void call with the string and the listener handle.
				JNIEnv.CallVoidMethod (Handle, id_acceptGiftById_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the ID string after the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java acceptGift with a gift object and a completion listener, both passed by
		/// their own handles.
		/// </summary>
		[Register ("acceptGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetAcceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AcceptGift (global::CO.Valmelia.Sdk.Core.IRaveGift p0, IRaveCompletionListener p1)
		{
			// Lazy ID lookup, then a virtual void call. No references are created, so there is
			// nothing to clean up.
			if (id_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "acceptGift", "(Lco/ravesocial/sdk/core/RaveGift;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_acceptGift_Lco_ravesocial_sdk_core_RaveGift_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0), new JValue (p1));
		}
	}
}
