/*
 * Lets managed code use the Java pagination helper class through JNI. It includes a nested
 * callback interface and an invoker that wraps Java callback objects. Managed calls to
 * getAllPages, getPages and getPagesFromOffset look up the Java method ID once, cache it, and pass
 * their arguments to Java. Java calls into the virtual and abstract members (getChunkAtOffset,
 * getCount, shouldContinue) go through the static n_ dispatchers named in each Register attribute.
 * Method IDs and delegates are filled in lazily on first use, so calls can come in any order. The
 * Java type parameter T appears here only as Java.Lang.Object, so page items have no static type
 * on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/PaginationHelper", DoNotGenerateAcw=true)]
	public abstract class PaginationHelper : global::Java.Lang.Object {

		// Registered under the Java field name TAG, so Java and managed code see the same constant
		// value.
		[Register ("TAG")]
		protected const string Tag = "PaginationHelper";

		// Starts at zero; FindClass fills it on the first read of class_ref and reuses it after
		// that.
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class reference the first
				// time, so every method-ID lookup in this class shares one handle.
				return JNIEnv.FindClass ("co/valmelia/sdk/core/PaginationHelper", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType together decide whether a call from managed code goes
		// through Java's virtual dispatch or straight to this Java class's own body.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaginationHelper); }
		}

		// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		// takes ownership of that reference or leaves it with the caller.
		protected PaginationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Class_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/constructor[@name='PaginationHelper' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;TT;&gt;']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe PaginationHelper (global::Java.Lang.Class p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a nonzero Handle means a Java peer is
			// already attached; creating another would give one managed object two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the single constructor argument for the "(Ljava/lang/Class;)V" signature; the
			// Class value is converted to its JNI handle here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be of the class registered for that
			// subclass, so GetType() is passed instead of this base class.
			if (GetType () != typeof (PaginationHelper)) {
				// The object is allocated first and its local reference is handed to SetHandle, so
				// Handle is already set before the Java constructor runs in FinishCreateInstance.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Class;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Class;)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_Class_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Class;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Class_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Class_, __args);
		}

		// Delegate for the getAllPages connector; null until the runtime first asks for it, then
		// reused for every registration.
		static Delegate cb_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
#pragma warning disable 0169
		// The Register attribute on GetAllPages names this method, and the runtime calls it when
		// binding a Java override to managed code; the delegate is built only once.
		static Delegate GetGetAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_Handler ()
		{
			if (cb_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ == null)
				cb_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_);
			return cb_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
		}

		// Java enters managed code here. It wraps the receiver and the callback, then makes a
		// virtual call, so a subclass override of GetAllPages is what runs.
		static void n_GetAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references owned by the Java caller's frame, so the
			// wrappers must not delete them.
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetAllPages (p0);
		}
#pragma warning restore 0169

		// Zero until GetAllPages first runs; after that the same ID is reused, because an ID
		// looked up on the base class also works for subclass instances.
		static IntPtr id_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
		static Delegate cb_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_;
#pragma warning disable 0169
		static Delegate GetGetChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_Handler ()
		{
			if (cb_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_ == null)
				cb_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_);
			return cb_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_;
		}

		// The int offset crosses unchanged. Only the callback needs wrapping before the abstract
		// GetChunkAtOffset is reached on the managed subclass.
		static void n_GetChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallback p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetChunkAtOffset (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_getCount_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetCount_Ljava_lang_Object_Handler ()
		{
			if (cb_getCount_Ljava_lang_Object_ == null)
				cb_getCount_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetCount_Ljava_lang_Object_);
			return cb_getCount_Ljava_lang_Object_;
		}

		// The managed GetCount result goes straight back to Java as the int return value of
		// getCount.
		static int n_GetCount_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object, because the Java parameter is
			// declared as Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetCount (p0);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ;
#pragma warning disable 0169
		static Delegate GetGetPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZHandler ()
		{
			if (cb_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ == null)
				cb_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_GetPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ);
			return cb_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ;
		}

		// p1 and p2 arrive already converted to int and bool, so only the callback needs wrapping.
		static void n_GetPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetPages (p0, p1, p2);
		}
#pragma warning restore 0169

		// Cache for the getPages method ID, filled on the first managed call to GetPages.
		static IntPtr id_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ;
		static Delegate cb_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
#pragma warning disable 0169
		static Delegate GetGetPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_Handler ()
		{
			if (cb_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ == null)
				cb_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_GetPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_);
			return cb_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
		}

		// Same pattern as the other dispatchers; note that the offset comes first and the callback
		// second, matching the Java signature.
		static void n_GetPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetPagesFromOffset (p0, p1);
		}
#pragma warning restore 0169

		// Cache for the getPagesFromOffset method ID, filled on first use.
		static IntPtr id_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_;
		static Delegate cb_shouldContinue_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetShouldContinue_ILjava_lang_Object_Handler ()
		{
			if (cb_shouldContinue_ILjava_lang_Object_ == null)
				cb_shouldContinue_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_ShouldContinue_ILjava_lang_Object_);
			return cb_shouldContinue_ILjava_lang_Object_;
		}

		// The bool returned by the managed ShouldContinue goes back to Java as the result of
		// shouldContinue.
		static bool n_ShouldContinue_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.PaginationHelper __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldContinue (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='getAllPages' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.PaginationHelper.PaginationCallback&lt;TT;&gt;']]"
		[Register ("getAllPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V", "GetGetAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_Handler")]
		public virtual unsafe void GetAllPages (global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p0)
		{
			// The lookup runs against class_ref, the PaginationHelper class, so the same ID serves
			// every instance whatever its concrete type.
			if (id_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ == IntPtr.Zero)
				id_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ = JNIEnv.GetMethodID (class_ref, "getAllPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V");
			// One JValue per Java parameter, in signature order; JValue converts the callback to
			// its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a PaginationHelperInvoker, GetType() equals ThresholdType and a normal virtual
			// call lets Java pick the concrete implementation. For a managed subclass the types
			// differ and a nonvirtual call on ThresholdClass runs this class's Java body, so
			// base.GetAllPages inside an override does not re-enter that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getAllPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V"), __args);
		}

		// Every managed subclass must supply this; Java reaches it through the named handler, with
		// an int offset and an operation callback.
		[Register ("getChunkAtOffset", "(ILco/valmelia/sdk/internal/IOperationManager$IOperationCallback;)V", "GetGetChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_Handler")]
		protected abstract void GetChunkAtOffset (int p0, global::CO.Valmelia.Sdk.Internal.IOperationManagerOperationCallback p1);

		// Subclasses return an int for the given object; Java reaches this through
		// GetGetCount_Ljava_lang_Object_Handler.
		[Register ("getCount", "(Ljava/lang/Object;)I", "GetGetCount_Ljava_lang_Object_Handler")]
		protected abstract int GetCount (global::Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='getPages' and count(parameter)=3 and parameter[1][@type='co.valmelia.sdk.core.PaginationHelper.PaginationCallback&lt;TT;&gt;'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("getPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;IZ)V", "GetGetPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZHandler")]
		protected virtual unsafe void GetPages (global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p0, int p1, bool p2)
		{
			// Cached on first use, as with the other public methods.
			if (id_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ == IntPtr.Zero)
				id_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ = JNIEnv.GetMethodID (class_ref, "getPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;IZ)V");
			// The three slots follow the Java signature order: callback, int, then boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Same dispatch rule as GetAllPages: a virtual call for wrappers of Java objects, and
			// a nonvirtual call on the base class for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getPages_Lco_valmelia_sdk_core_PaginationHelper_PaginationCallback_IZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPages", "(Lco/valmelia/sdk/core/PaginationHelper$PaginationCallback;IZ)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/method[@name='getPagesFromOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.valmelia.sdk.core.PaginationHelper.PaginationCallback&lt;TT;&gt;']]"
		[Register ("getPagesFromOffset", "(ILco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V", "GetGetPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_Handler")]
		public virtual unsafe void GetPagesFromOffset (int p0, global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback p1)
		{
			if (id_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ == IntPtr.Zero)
				id_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_ = JNIEnv.GetMethodID (class_ref, "getPagesFromOffset", "(ILco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V");
			// The offset goes first and the callback second, matching
			// "(ILco/.../PaginationCallback;)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch choice as GetAllPages, for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getPagesFromOffset_ILco_valmelia_sdk_core_PaginationHelper_PaginationCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPagesFromOffset", "(ILco/valmelia/sdk/core/PaginationHelper$PaginationCallback;)V"), __args);
		}

		// Subclasses take an int and an untyped item and return the bool that Java receives from
		// shouldContinue.
		[Register ("shouldContinue", "(ILjava/lang/Object;)Z", "GetShouldContinue_ILjava_lang_Object_Handler")]
		protected abstract bool ShouldContinue (int p0, global::Java.Lang.Object p1);

		// Wraps a Java object that implements PaginationCallback but has no managed class, so
		// managed code can call it through IPaginationCallback. The interface's Register attribute
		// names this type for that purpose.
		[global::Android.Runtime.Register ("co/valmelia/sdk/core/PaginationHelper$PaginationCallback", DoNotGenerateAcw=true)]
		internal class IPaginationCallbackInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback {

			/// <summary>
			/// Resolved once when the type initializes; used only by Validate to check that
			/// incoming handles implement the callback interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/PaginationHelper$PaginationCallback");

			/// <summary>
			/// Per-instance reference to the wrapped object's actual class; the instance method-ID
			/// fields below are looked up on it.
			/// </summary>
			IntPtr class_ref;

			public static global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (handle, transfer);
			}

			/// <summary>
			/// Validate is called inside the base-constructor argument, so a handle that is not a
			/// PaginationCallback throws InvalidCastException before any wrapper takes ownership of
			/// it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.PaginationHelper.PaginationCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base releases the object handle. Zeroing the
			/// field means a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPaginationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current JNI
				// frame. It is promoted to a global reference so the field can keep it, then the
				// local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Used when a managed class implements IPaginationCallback; the interface's Register
			/// attribute points Java's onFailure at this handler.
			/// </summary>
			static Delegate cb_onFailure_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnFailure_Ljava_lang_String_Handler ()
			{
				if (cb_onFailure_Ljava_lang_String_ == null)
					cb_onFailure_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Ljava_lang_String_);
				return cb_onFailure_Ljava_lang_String_;
			}

			/// <summary>
			/// The Java string is copied into a managed string with DoNotTransfer, so the caller
			/// keeps its reference.
			/// </summary>
			static void n_OnFailure_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFailure (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance rather than static, because it is looked up on this instance's
			/// class_ref.
			/// </summary>
			IntPtr id_onFailure_Ljava_lang_String_;
			public unsafe void OnFailure (string p0)
			{
				if (id_onFailure_Ljava_lang_String_ == IntPtr.Zero)
					id_onFailure_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Ljava/lang/String;)V");
				// NewString makes a local Java string reference; it is deleted after the call, so
				// repeated calls do not pile up local references.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Handler for onNextPage on managed implementations; it takes the page int and an
			/// untyped item.
			/// </summary>
			static Delegate cb_onNextPage_ILjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetOnNextPage_ILjava_lang_Object_Handler ()
			{
				if (cb_onNextPage_ILjava_lang_Object_ == null)
					cb_onNextPage_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnNextPage_ILjava_lang_Object_);
				return cb_onNextPage_ILjava_lang_Object_;
			}

			static void n_OnNextPage_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnNextPage (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onNextPage_ILjava_lang_Object_;
			public unsafe void OnNextPage (int p0, global::Java.Lang.Object p1)
			{
				if (id_onNextPage_ILjava_lang_Object_ == IntPtr.Zero)
					id_onNextPage_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onNextPage", "(ILjava/lang/Object;)V");
				// A new local reference to the item's Java object is made for the call and deleted
				// right after it.
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onNextPage_ILjava_lang_Object_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Delegate cache for onPaginationFinished; the Java method takes no arguments, so only
			/// the receiver is wrapped.
			/// </summary>
			static Delegate cb_onPaginationFinished;
#pragma warning disable 0169
			static Delegate GetOnPaginationFinishedHandler ()
			{
				if (cb_onPaginationFinished == null)
					cb_onPaginationFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPaginationFinished);
				return cb_onPaginationFinished;
			}

			static void n_OnPaginationFinished (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPaginationFinished ();
			}
#pragma warning restore 0169

			IntPtr id_onPaginationFinished;
			public unsafe void OnPaginationFinished ()
			{
				if (id_onPaginationFinished == IntPtr.Zero)
					id_onPaginationFinished = JNIEnv.GetMethodID (class_ref, "onPaginationFinished", "()V");
				// No argument array is needed for this "()V" call.
				JNIEnv.CallVoidMethod (Handle, id_onPaginationFinished);
			}

			/// <summary>
			/// Delegate cache for onPaginationStart, built once on first request.
			/// </summary>
			static Delegate cb_onPaginationStart;
#pragma warning disable 0169
			static Delegate GetOnPaginationStartHandler ()
			{
				if (cb_onPaginationStart == null)
					cb_onPaginationStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPaginationStart);
				return cb_onPaginationStart;
			}

			static void n_OnPaginationStart (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.PaginationHelper.IPaginationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPaginationStart ();
			}
#pragma warning restore 0169

			IntPtr id_onPaginationStart;
			public unsafe void OnPaginationStart ()
			{
				if (id_onPaginationStart == IntPtr.Zero)
					id_onPaginationStart = JNIEnv.GetMethodID (class_ref, "onPaginationStart", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPaginationStart);
			}

			/// <summary>
			/// Returns the per-instance class of the wrapped object rather than a shared static
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPaginationCallbackInvoker); }
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/interface[@name='PaginationCallback']"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("co/valmelia/sdk/core/PaginationHelper$PaginationCallback", "", "CO.Valmelia.Sdk.Core.PaginationHelper/IPaginationCallbackInvoker")]
		public interface IPaginationCallback : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/interface[@name='PaginationCallback']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onFailure", "(Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.PaginationHelper/IPaginationCallbackInvoker, ValmeLia")]
			void OnFailure (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/interface[@name='PaginationCallback']/method[@name='onNextPage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='_TT_Q_']]"
			[Register ("onNextPage", "(ILjava/lang/Object;)V", "GetOnNextPage_ILjava_lang_Object_Handler:CO.Valmelia.Sdk.Core.PaginationHelper/IPaginationCallbackInvoker, ValmeLia")]
			void OnNextPage (int p0, global::Java.Lang.Object p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/interface[@name='PaginationCallback']/method[@name='onPaginationFinished' and count(parameter)=0]"
			[Register ("onPaginationFinished", "()V", "GetOnPaginationFinishedHandler:CO.Valmelia.Sdk.Core.PaginationHelper/IPaginationCallbackInvoker, ValmeLia")]
			void OnPaginationFinished ();

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='PaginationHelper']/interface[@name='PaginationCallback']/method[@name='onPaginationStart' and count(parameter)=0]"
			[Register ("onPaginationStart", "()V", "GetOnPaginationStartHandler:CO.Valmelia.Sdk.Core.PaginationHelper/IPaginationCallbackInvoker, ValmeLia")]
			void OnPaginationStart ();

		}
	}
}
