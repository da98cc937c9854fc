/*
 * Exposes a Java class's gift operations to C# through JNI, so callers can list, look up, send,
 * request, accept, reject, ignore and refresh gifts, gift types and gift requests. Each static
 * member follows one path: it fetches and caches a JNI method ID on first use, turns strings and
 * lists into local JNI references, packs the arguments into a stack-allocated JValue array,
 * invokes the static Java method, and deletes those local references in a finally block. Returned
 * Java objects are wrapped, and the wrapper takes over their local reference. GetGiftTypeByKey is
 * the one overridable instance method.
 */
using Android.Runtime;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']"
	[global::Android.Runtime.Register("co/valmelia/sdk/core/RaveGifts", DoNotGenerateAcw=true)]
	public class RaveGifts : global::Java.Lang.Object
	{
		/// <summary>
		/// Maps this constant to the Java field TAG. Being protected, it is visible only to this
		/// class and its subclasses, and as a const its value is compiled into any code that reads
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("TAG")]
		protected const string Tag = "RaveGiftsManager";

		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; IntPtr.Zero means not yet
		/// resolved. The new modifier hides the base member of the same name, so this class keeps
		/// its own cache instead of sharing the one on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name on first access and stores the result in
		/// java_class_handle through the ref parameter, so later reads return the stored value.
		/// Every method ID lookup and static call below goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveGifts", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class that marks where managed overrides stop.
		/// GetGiftTypeByKey makes its non-virtual call against this class when the instance is a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type at that boundary. When GetType() equals it, the object is a plain
		/// instance of this class; any other value means a C# subclass whose overrides must not be
		/// re-entered from the base call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveGifts); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of the given reference and releases it.
		/// </summary>
		protected RaveGifts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}

		/// <summary>
		/// Cached JNI ID of the parameterless Java constructor. It is filled only on the path that
		/// creates a plain instance of this class.
		/// </summary>
		static IntPtr id_ctor;
		//Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/constructor[@name='RaveGifts' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public RaveGifts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was created first and this managed peer
			// is being attached to it. Returning early keeps a second Java object from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object must be an instance of that subclass's own Java
			// type so its overrides are reachable from Java. That is why StartCreateInstance is
			// given GetType() and not the fixed class reference.
			if (GetType () != typeof (RaveGifts)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", global::System.Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance runs the "()V"
				// constructor on it. Setting the handle in between registers the managed peer
				// first, so a callback into managed code during the constructor can find this
				// instance.
				JNIEnv.FinishCreateInstance (Handle, "()V", global::System.Array.Empty<JValue> ());
				return;
			}

			// Plain instance of this class: the constructor ID is looked up once and reused on
			// later constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, global::System.Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			// The same two-step order as the subclass branch, but with the cached constructor ID
			// against class_ref. TransferLocalRef on the SetHandle above lets the wrapper release
			// the local reference that StartCreateInstance returned.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, global::System.Array.Empty<JValue> ());
		}

		/// <summary>
		/// Cached JNI ID for the static Java getter behind GiftRequests. It stays zero until the
		/// first read.
		/// </summary>
		static IntPtr id_getGiftRequests;
		public static global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> GiftRequests {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftRequests' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGiftRequests", "()Ljava/util/List;", "GetGetGiftRequestsHandler")]
			get {
				// The method ID is looked up on the first read only. Each later read goes straight
				// to the call.
				if (id_getGiftRequests == IntPtr.Zero)
					id_getGiftRequests = JNIEnv.GetStaticMethodID (class_ref, "getGiftRequests", "()Ljava/util/List;");
				// The Java list comes back as a local reference, and FromJniHandle with
				// TransferLocalRef takes ownership of it. That is why this getter has no
				// try/finally to delete it. Each read calls into Java again instead of reusing an
				// earlier result.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftRequests), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as GiftRequests, but for the Java getter that returns the list of gift
		/// types.
		/// </summary>
		static IntPtr id_getGiftTypes;
		public static global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGiftType> GiftTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftTypes' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGiftTypes", "()Ljava/util/List;", "GetGetGiftTypesHandler")]
			get {
				// Lazy lookup against class_ref, which itself resolves the class on first use. A
				// first read of this property can therefore trigger two JNI lookups.
				if (id_getGiftTypes == IntPtr.Zero)
					id_getGiftTypes = JNIEnv.GetStaticMethodID (class_ref, "getGiftTypes", "()Ljava/util/List;");
				// The elements are exposed as IRaveGiftType. The list reference is handed to the
				// wrapper with ownership, the same as in the other list getters.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGiftType>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftTypes), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getter behind Gifts. Like the other two list properties, it has only a
		/// getter here.
		/// </summary>
		static IntPtr id_getGifts;
		public static global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveGift> Gifts {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGifts' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGifts", "()Ljava/util/List;", "GetGetGiftsHandler")]
			get {
				// Looked up with GetStaticMethodID, so no instance or Handle is involved; the
				// property works without constructing this class.
				if (id_getGifts == IntPtr.Zero)
					id_getGifts = JNIEnv.GetStaticMethodID (class_ref, "getGifts", "()Ljava/util/List;");
				// Reads the gift list straight from Java on every access. A caller that reads
				// Gifts repeatedly in a loop pays one JNI call per read, so keeping the returned
				// IList avoids the repeated crossings.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveGift>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGifts), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for acceptGift. The field name carries the full parameter list, so each Java
		/// overload would get its own field.
		/// </summary>
		static IntPtr id_acceptGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='acceptGift' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveGift'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("acceptGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AcceptGift (global::CO.Valmelia.Sdk.Core.IRaveGift p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// The signature string must match the Java method exactly. A mismatch makes the ID
			// lookup fail at the first call, not at compile time.
			if (id_acceptGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acceptGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "acceptGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Two JValue slots on the stack, one per Java parameter. They vanish when the method
			// returns, so nothing here needs freeing.
			JValue* __args = stackalloc JValue [2];
			// Both arguments are existing Java-backed wrappers, so JValue takes their handles as
			// they are. Unlike the ById variant, no local reference is created and no finally
			// block is needed.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call targets class_ref, not an instance handle, because acceptGift is static on
			// the Java side.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_acceptGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for acceptGiftById, the variant that names the gift by a string ID instead of
		/// passing the gift object.
		/// </summary>
		static IntPtr id_acceptGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='acceptGiftById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("acceptGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AcceptGiftById (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_acceptGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_acceptGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "acceptGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The C# string must become a Java string before the call. NewString returns a local
			// reference that this method owns until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts only after the conversion, so its finally covers the stack arguments
			// and the call but not NewString itself.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_acceptGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				// Deleting the local reference in finally frees the JNI local slot even when the
				// Java call throws. Otherwise such references would pile up on the thread until
				// control returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for attachGiftWithKey, whose second Java parameter is a list of share requests.
		/// </summary>
		static IntPtr id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='attachGiftWithKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;? extends co.valmelia.sdk.view.RaveSharingManager.RaveShareRequest&gt;'] and parameter[3][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void AttachGiftWithKey (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest> p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The list of share requests is turned into a local reference to a Java list. It is
			// made before the try, alongside the key string, and both are deleted in finally once
			// the call returns or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The argument order in __args must match the JNI signature: string, list,
				// listener. Swapping slots would pass the wrong handles to Java with no
				// compile-time error.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_attachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for detachGiftTypeForExternalId. Its listener is a nested class of the Java
		/// manager class, which the JNI signature writes with $.
		/// </summary>
		static IntPtr id_detachGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='detachGiftTypeForExternalId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftKeyListener']]"
		[global::Android.Runtime.Register ("detachGiftTypeForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "")]
		public static unsafe void DetachGiftTypeForExternalId (string p0, string p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2)
		{
			if (id_detachGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == IntPtr.Zero)
				id_detachGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNIEnv.GetStaticMethodID (class_ref, "detachGiftTypeForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V");
			// Both string arguments become separate local references, so the finally block deletes
			// two. The listener goes through by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_detachGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for fetchGiftContentForShareInstall, which takes one string and a content
		/// listener.
		/// </summary>
		static IntPtr id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftContentListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='fetchGiftContentForShareInstall' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftContentListener']]"
		[global::Android.Runtime.Register ("fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V", "")]
		public static unsafe void FetchGiftContentForShareInstall (string p0, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListener p1)
		{
			if (id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftContentListener_ == IntPtr.Zero)
				id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftContentListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V");
			// Only the string needs conversion. The listener p1 keeps its own handle and stays
			// owned by the caller.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The Java method returns void, so this call itself gives nothing back to the
				// caller.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchGiftContentForShareInstall_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftContentListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for fetchGiftTypeForExternalId. Its JNI signature matches
		/// detachGiftTypeForExternalId exactly, so only the method name tells the two lookups
		/// apart.
		/// </summary>
		static IntPtr id_fetchGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='fetchGiftTypeForExternalId' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftKeyListener']]"
		[global::Android.Runtime.Register ("fetchGiftTypeForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "")]
		public static unsafe void FetchGiftTypeForExternalId (string p0, string p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListener p2)
		{
			if (id_fetchGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ == IntPtr.Zero)
				id_fetchGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_ = JNIEnv.GetStaticMethodID (class_ref, "fetchGiftTypeForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V");
			// Two string conversions and two deletions in finally, mirroring the detach call
			// above.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_fetchGiftTypeForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for getGiftById, one of three static methods here that return an object instead
		/// of void.
		/// </summary>
		static IntPtr id_getGiftById_Ljava_lang_String_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getGiftById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGift;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Core.IRaveGift GetGiftById (string p0)
		{
			if (id_getGiftById_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftById_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getGiftById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGift;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned gift arrives as a local reference. GetObject with TransferLocalRef
				// takes it over and gives back a managed wrapper typed as IRaveGift.
				global::CO.Valmelia.Sdk.Core.IRaveGift __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// The return inside try still runs the finally, so the argument string is deleted
				// after the result is wrapped. The result's own reference is untouched because it
				// now belongs to the wrapper.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for getGiftRequestById, the lookup counterpart of getGiftById for gift
		/// requests.
		/// </summary>
		static IntPtr id_getGiftRequestById_Ljava_lang_String_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftRequestById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getGiftRequestById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftRequest;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftRequest GetGiftRequestById (string p0)
		{
			if (id_getGiftRequestById_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftRequestById_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getGiftRequestById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftRequest;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same ownership handoff as GetGiftById: the wrapper owns the returned reference,
				// and only native_p0 is deleted here.
				global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftRequestById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getGiftTypeByKey. It is created once
		/// and then reused, so every registration receives the same delegate.
		/// </summary>
		static Delegate cb_getGiftTypeByKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetGiftTypeByKey. The runtime finds it by that name
		/// when it registers native methods for a Java type derived from this class, so renaming it
		/// breaks that lookup.
		/// </summary>
		static Delegate GetGetGiftTypeByKey_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps the static method so managed exceptions raised inside it are
			// handled before control returns to Java. The Func shape takes the JNI environment,
			// this, and the string argument, and returns the result reference.
			if (cb_getGiftTypeByKey_Ljava_lang_String_ == null)
				cb_getGiftTypeByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGiftTypeByKey_Ljava_lang_String_);
			return cb_getGiftTypeByKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getGiftTypeByKey on an object whose class is a C# subclass of this
		/// one. It resolves the managed peer, converts the Java string, calls the virtual C#
		/// method, and hands the result back to Java.
		/// </summary>
		static IntPtr n_GetGiftTypeByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because native__this and native_p0 belong to the Java caller's
			// frame. Taking ownership would delete references that Java still holds.
			global::CO.Valmelia.Sdk.Core.RaveGifts __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveGifts> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument to a C# string without taking its reference, for
			// the same reason as the line above.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for the returned object, and Java
			// takes that over as the native method's return value.
			return JNIEnv.ToLocalJniHandle ( __this.GetGiftTypeByKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID cache for the instance method getGiftTypeByKey. It is looked up with GetMethodID, not
		/// GetStaticMethodID, because this member works through a live Java object via Handle.
		/// </summary>
		static IntPtr id_getGiftTypeByKey_Ljava_lang_String_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftTypeByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getGiftTypeByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;", "GetGetGiftTypeByKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GetGiftTypeByKey (string p0)
		{
			if (id_getGiftTypeByKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftTypeByKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGiftTypeByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;");
			// The key string is released in finally on both the virtual and the non-virtual path
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::CO.Valmelia.Sdk.Core.IRaveGiftType __ret;
				// An exact instance of this class can use an ordinary virtual call. For a C#
				// subclass, the else branch calls ThresholdClass's Java implementation
				// non-virtually and looks up its ID on each call. A virtual call would dispatch to
				// the subclass's Java override, which comes back into the C# override, so a base
				// call from that override would recurse without end.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod  (Handle, id_getGiftTypeByKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftTypeByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;"), __args), JniHandleOwnership.TransferLocalRef);
				// Both branches wrap the result the same way, with TransferLocalRef, so callers
				// see no difference between the two paths.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for getGiftTypeByName. Unlike GetGiftTypeByKey, this lookup is static, so it
		/// needs no instance and cannot be overridden from C#.
		/// </summary>
		static IntPtr id_getGiftTypeByName_Ljava_lang_String_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='getGiftTypeByName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getGiftTypeByName", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;", "")]
		public static unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GetGiftTypeByName (string p0)
		{
			if (id_getGiftTypeByName_Ljava_lang_String_ == IntPtr.Zero)
				id_getGiftTypeByName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getGiftTypeByName", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Ownership of the returned type object passes to the wrapper through
				// TransferLocalRef. Only the name string is deleted in finally.
				global::CO.Valmelia.Sdk.Core.IRaveGiftType __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGiftTypeByName_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for grantGiftRequest, which takes a request object and a completion listener.
		/// </summary>
		static IntPtr id_grantGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='grantGiftRequest' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveGiftRequest'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("grantGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void GrantGiftRequest (global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_grantGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_grantGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "grantGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Both arguments are already Java-backed objects, so they go into the two JValue slots
			// by handle, with no conversion and no cleanup.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_grantGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for grantGiftRequestById, the string-keyed form of grantGiftRequest.
		/// </summary>
		static IntPtr id_grantGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='grantGiftRequestById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("grantGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void GrantGiftRequestById (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_grantGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_grantGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "grantGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Only the request ID needs a local Java string. It is released in finally whether or
			// not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_grantGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for ignoreGiftRequest. It has the same signature shape as grantGiftRequest with
		/// a different Java method name.
		/// </summary>
		static IntPtr id_ignoreGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='ignoreGiftRequest' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveGiftRequest'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("ignoreGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void IgnoreGiftRequest (global::CO.Valmelia.Sdk.Core.IRaveGiftRequest p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_ignoreGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_ignoreGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "ignoreGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// As in GrantGiftRequest, no local references are created, so the call sits outside
			// any try block.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_ignoreGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for ignoreGiftRequestById, the string-keyed form of ignoreGiftRequest.
		/// </summary>
		static IntPtr id_ignoreGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='ignoreGiftRequestById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("ignoreGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void IgnoreGiftRequestById (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_ignoreGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_ignoreGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "ignoreGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// One string conversion and one deletion. The listener p1 is passed by its own handle
			// and stays owned by the caller.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_ignoreGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for rejectGift, which has the same parameter types as acceptGift.
		/// </summary>
		static IntPtr id_rejectGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='rejectGift' and count(parameter)=2 and parameter[1][@type='co.valmelia.sdk.core.RaveGift'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("rejectGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void RejectGift (global::CO.Valmelia.Sdk.Core.IRaveGift p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_rejectGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_rejectGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "rejectGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// No local references are created here, so there is nothing to release after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_rejectGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for rejectGiftById, the string-keyed counterpart of acceptGiftById.
		/// </summary>
		static IntPtr id_rejectGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='rejectGiftById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("rejectGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void RejectGiftById (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_rejectGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_rejectGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "rejectGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_rejectGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for requestGiftFromUsers. Its Java list parameter accepts any subtype of the
		/// user type, which the C# side expresses as IList&lt;IRaveUser&gt;.
		/// </summary>
		static IntPtr id_requestGiftFromUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='requestGiftFromUsers' and count(parameter)=3 and parameter[1][@type='co.valmelia.sdk.core.RaveGiftType'] and parameter[2][@type='java.util.List&lt;? extends co.valmelia.sdk.core.RaveUser&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("requestGiftFromUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void RequestGiftFromUsers (global::CO.Valmelia.Sdk.Core.IRaveGiftType p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_requestGiftFromUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftFromUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "requestGiftFromUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// The user list is the only argument converted. p0 and p2 are existing wrappers, so
			// just one local reference is made and one is deleted in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_requestGiftFromUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for requestGiftFromUsersById, which names the gift type and the users by
		/// strings instead of objects.
		/// </summary>
		static IntPtr id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='requestGiftFromUsersById' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void RequestGiftFromUsersById (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A list of C# strings becomes a Java list reference here. Together with the gift type
			// ID, that makes two local references, both released in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_requestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for requestGiftWithKeyFromUsers. Its JNI signature is identical to
		/// requestGiftFromUsersById, so the first string's meaning depends only on which Java
		/// method receives it.
		/// </summary>
		static IntPtr id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='requestGiftWithKeyFromUsers' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void RequestGiftWithKeyFromUsers (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_requestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for sendGiftToUsers, which takes the same parameter types as
		/// requestGiftFromUsers.
		/// </summary>
		static IntPtr id_sendGiftToUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftToUsers' and count(parameter)=3 and parameter[1][@type='co.valmelia.sdk.core.RaveGiftType'] and parameter[2][@type='java.util.List&lt;? extends co.valmelia.sdk.core.RaveUser&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("sendGiftToUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void SendGiftToUsers (global::CO.Valmelia.Sdk.Core.IRaveGiftType p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveUser> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_sendGiftToUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftToUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftToUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			// As in RequestGiftFromUsers, only the user list needs a local reference.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveUser>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftToUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for sendGiftToUsersById, which takes string IDs for the gift type and the
		/// recipients.
		/// </summary>
		static IntPtr id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftToUsersById' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void SendGiftToUsersById (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The two conversions run before the try, and the finally block deletes both once the
			// call returns or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for sendGiftWithKeyToContacts. Its listener is a contacts-specific result
		/// listener, not the gift result listener used by the user-based send methods.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftWithKeyToContacts' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;co.valmelia.sdk.core.RaveContact&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveContactsGiftResultListener']]"
		[global::Android.Runtime.Register ("sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V", "")]
		public static unsafe void SendGiftWithKeyToContacts (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListener p2)
		{
			if (id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The contact list becomes a local Java list reference. With the key string, two
			// references are freed in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for sendGiftWithKeyToContactsAndShare, the five-parameter form that adds two
		/// strings after the contact list.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftWithKeyToContactsAndShare' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;co.valmelia.sdk.core.RaveContact&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftAndShareResultListener']]"
		[global::Android.Runtime.Register ("sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "")]
		public static unsafe void SendGiftWithKeyToContactsAndShare (string p0, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p1, string p2, string p3, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p4)
		{
			if (id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V");
			// Four of the five arguments need local references: the key, the contact list and the
			// two trailing strings. Only the listener p4 passes by its own handle, so the finally
			// block deletes exactly four.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Slot order follows the Java signature: key, contacts, the two strings in the
				// order given, then the listener. p2 and p3 share a type, so mixing them up would
				// compile and reach Java silently swapped.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// ID cache for sendGiftWithKeyToContactsAndShareVia, which adds a second leading string
		/// ahead of the contact list, for six parameters in total.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftWithKeyToContactsAndShareVia' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;co.valmelia.sdk.core.RaveContact&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftAndShareResultListener']]"
		[global::Android.Runtime.Register ("sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "")]
		public static unsafe void SendGiftWithKeyToContactsAndShareVia (string p0, string p1, global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p2, string p3, string p4, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListener p5)
		{
			if (id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V");
			// Five local references are created in argument order: two strings, the contact list,
			// then two more strings. The listener p5 is the only argument passed as its existing
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveContact>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Six slots, one per Java parameter. The contact list moves to index 2 here, one
				// place later than in SendGiftWithKeyToContactsAndShare.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_, __args);
			} finally {
				// Deletion order does not matter for local references. What matters is that each
				// of the five created above appears here exactly once.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// ID cache for sendGiftWithKeyToUsers. Its JNI signature matches sendGiftToUsersById and
		/// requestGiftWithKeyFromUsers and differs only in the Java method name.
		/// </summary>
		static IntPtr id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='sendGiftWithKeyToUsers' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='co.valmelia.sdk.core.RaveGiftsManager.RaveGiftResultListener']]"
		[global::Android.Runtime.Register ("sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "")]
		public static unsafe void SendGiftWithKeyToUsers (string p0, global::System.Collections.Generic.IList<string> p1, global::CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListener p2)
		{
			if (id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ == IntPtr.Zero)
				id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_ = JNIEnv.GetStaticMethodID (class_ref, "sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The recipient IDs become a Java list reference. It is released with the key string
			// in finally.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_sendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// ID cache for updateGiftRequests, which takes only a completion listener.
		/// </summary>
		static IntPtr id_updateGiftRequests_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='updateGiftRequests' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("updateGiftRequests", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateGiftRequests (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateGiftRequests_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGiftRequests_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateGiftRequests", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// A single JValue slot holds the listener's handle. Nothing is converted, so no
			// cleanup follows the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_updateGiftRequests_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for updateGiftTypes, which has the same single-listener shape as
		/// updateGiftRequests.
		/// </summary>
		static IntPtr id_updateGiftTypes_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='updateGiftTypes' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("updateGiftTypes", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateGiftTypes (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateGiftTypes_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGiftTypes_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateGiftTypes", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_updateGiftTypes_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

		/// <summary>
		/// ID cache for updateGifts, the third single-listener method alongside updateGiftRequests
		/// and updateGiftTypes.
		/// </summary>
		static IntPtr id_updateGifts_Lco_valmelia_sdk_RaveCompletionListener_;
		//Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveGifts']/method[@name='updateGifts' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[global::Android.Runtime.Register ("updateGifts", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "")]
		public static unsafe void UpdateGifts (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateGifts_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGifts_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetStaticMethodID (class_ref, "updateGifts", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A Java exception thrown by updateGifts surfaces in C# from this call. With no local
			// references to release, no finally block is needed around it.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_updateGifts_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

	}
}
