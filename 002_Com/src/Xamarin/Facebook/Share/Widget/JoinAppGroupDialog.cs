/*
 * Lets C# code create a Java dialog from an Activity or support Fragment, call its static show and
 * canShow methods, read Result data and override its web handler. Each member looks up a JNI class
 * or method ID on first use, caches it in a static field and then forwards the call through
 * JNIEnv. The n_ methods carry calls the other way: Java reaches them through delegates built by
 * the matching Get...Handler methods. They find the managed peer, call its member (which a C#
 * subclass may override) and return the result to Java as a local JNI reference. Instance calls
 * compare GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
 */
using System;
using Android.Runtime;
namespace Xamarin.Facebook.Share.Widget
{
	[Register("com/facebook/share/widget/JoinAppGroupDialog", DoNotGenerateAcw=true)]
	public class JoinAppGroupDialog : global::Xamarin.Facebook.Internal.FacebookDialogBase
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read and reused afterwards, so
		/// the class lookup happens once rather than on every call.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/widget/JoinAppGroupDialog", ref java_class_handle);
			}
		}
		/// <summary>
		/// Together with ThresholdType, marks the boundary between this wrapper and a managed
		/// subclass; the instance members use it to pick the nonvirtual call path when GetType() is
		/// a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (JoinAppGroupDialog); }
		}
		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected JoinAppGroupDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// JNI ID of the Java constructor that takes an Activity; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe JoinAppGroupDialog (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, a Java object already backs this instance, and
			// creating another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;
			// Argument buffer on the stack, valid only while this constructor runs, so it must not
			// be kept.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass has its own Java class, so the object is created from GetType()
			// and the signature string; using class_ref here would build a plain instance that
			// never calls the subclass's overrides.
			if (GetType () != typeof (JoinAppGroupDialog)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			// Creation runs in two steps: StartCreateInstance allocates the Java object and
			// SetHandle binds it to this peer, taking over the local reference.
			// FinishCreateInstance then runs the Java constructor on that handle, so the peer is
			// already bound when the constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Same two-step scheme as the Activity constructor, for a support-library Fragment host,
		/// with its own cached constructor ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_support_v4_app_Fragment_;
		[Register (".ctor", "(Landroid/support/v4/app/Fragment;)V", "")]
		public unsafe JoinAppGroupDialog (global::Android.Support.V4.App.Fragment p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (JoinAppGroupDialog)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v4/app/Fragment;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v4/app/Fragment;)V", __args);
				return;
			}

			if (id_ctor_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
				id_ctor_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v4/app/Fragment;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args);
		}


		/// <summary>
		/// Kept in a static field so the same delegate is returned on later lookups and stays
		/// reachable while Java uses it as the native entry point for getOrderedModeHandlers.
		/// </summary>
		static Delegate cb_getOrderedModeHandlers;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OrderedModeHandlers; creates the delegate for
		/// n_GetOrderedModeHandlers through JNINativeWrapper.CreateDelegate only on the first
		/// request.
		/// </summary>
		static Delegate GetGetOrderedModeHandlersHandler ()
		{
			if (cb_getOrderedModeHandlers == null)
				cb_getOrderedModeHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderedModeHandlers);
			return cb_getOrderedModeHandlers;
		}

		/// <summary>
		/// native__this is resolved to the existing managed peer without taking over its reference.
		/// The peer's OrderedModeHandlers, which may be overridden, is read, and
		/// JavaList.ToLocalJniHandle turns the IList into a java.util.List local reference that is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetOrderedModeHandlers (IntPtr jnienv, IntPtr native__this)
		{
			JoinAppGroupDialog __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.ToLocalJniHandle (__this.OrderedModeHandlers);
		}
#pragma warning restore 0169

		static IntPtr id_getOrderedModeHandlers;
		protected override unsafe global::System.Collections.Generic.IList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler> OrderedModeHandlers {
			[Register ("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")]
			get  {
				if (id_getOrderedModeHandlers == IntPtr.Zero)
					id_getOrderedModeHandlers = JNIEnv.GetMethodID (class_ref, "getOrderedModeHandlers", "()Ljava/util/List;");
				// An exact JoinAppGroupDialog uses a normal virtual call. For a managed subclass,
				// a virtual call could reach the subclass override again through
				// n_GetOrderedModeHandlers and recurse, so the Java implementation is called
				// nonvirtually. That branch looks up its method ID on every call instead of
				// caching it. The returned list takes over its local reference.
				if (GetType () == ThresholdType)
					return JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOrderedModeHandlers), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderedModeHandlers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_canShow;
		[Register ("canShow", "()Z", "")]
		public static new unsafe bool CanShow ()
		{
			// Static, so no instance handle is involved; the ID comes from GetStaticMethodID on
			// class_ref and is cached in id_canShow. The new modifier hides the base class member
			// of the same name.
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			try {
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShow);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_createBaseAppCall;
#pragma warning disable 0169
		static Delegate GetCreateBaseAppCallHandler ()
		{
			if (cb_createBaseAppCall == null)
				cb_createBaseAppCall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateBaseAppCall);
			return cb_createBaseAppCall;
		}

		/// <summary>
		/// Java calls this for createBaseAppCall; the managed result is handed back as a new local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_CreateBaseAppCall (IntPtr jnienv, IntPtr native__this)
		{
			JoinAppGroupDialog __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBaseAppCall ());
		}
#pragma warning restore 0169

		static IntPtr id_createBaseAppCall;
		[Register ("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "GetCreateBaseAppCallHandler")]
		protected override unsafe global::Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ()
		{
			if (id_createBaseAppCall == IntPtr.Zero)
				id_createBaseAppCall = JNIEnv.GetMethodID (class_ref, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;");
			// Same threshold rule as OrderedModeHandlers. GetObject with TransferLocalRef makes
			// the AppCall wrapper the owner of the returned local reference, so no separate
			// DeleteLocalRef is needed.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod (Handle, id_createBaseAppCall), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler ()
		{
			if (cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == null)
				cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_);
			return cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		}

		/// <summary>
		/// Both arguments belong to the Java caller, so they are wrapped with DoNotTransfer and
		/// their references stay valid for Java after this returns; p1 is wrapped as the
		/// IFacebookCallback interface.
		/// </summary>
		static void n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JoinAppGroupDialog __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Internal.CallbackManagerImpl p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			Xamarin.Facebook.IFacebookCallback p1 = global::Java.Lang.Object.GetObject<Xamarin.Facebook.IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallbackImpl (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		[Register ("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler")]
		protected override unsafe void RegisterCallbackImpl (global::Xamarin.Facebook.Internal.CallbackManagerImpl p0, Xamarin.Facebook.IFacebookCallback p1)
		{
			if (id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V");
			// Arguments are packed in the order of the Java signature, CallbackManagerImpl first
			// and then the callback; swapping them would pass the wrong types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass the Java method is called nonvirtually, so an override that
			// calls base does not re-enter itself through the n_ callback.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V"), __args);
		}

		static IntPtr id_show_Landroid_app_Activity_Ljava_lang_String_;
		[Register ("show", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public static new unsafe void Show (global::Android.App.Activity p0, string p1)
		{
			if (id_show_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// The C# string is copied into a new Java string whose local reference belongs to this
			// method. The finally block deletes it even when the Java call throws, so repeated
			// calls do not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_show_Landroid_app_Activity_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_show_Landroid_support_v4_app_Fragment_Ljava_lang_String_;
		[Register ("show", "(Landroid/support/v4/app/Fragment;Ljava/lang/String;)V", "")]
		public static new unsafe void Show (global::Android.Support.V4.App.Fragment p0, string p1)
		{
			// Fragment overload of Show; it caches its own method ID because the Java signature
			// differs from the Activity overload.
			if (id_show_Landroid_support_v4_app_Fragment_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Landroid_support_v4_app_Fragment_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/support/v4/app/Fragment;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_show_Landroid_support_v4_app_Fragment_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Sealed and given only an internal constructor, so C# code gets Result instances only by
		/// wrapping Java objects and never creates or subclasses one.
		/// </summary>
		[Register ("com/facebook/share/widget/JoinAppGroupDialog$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Object
		{
			static IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the outer class's class_ref; this one resolves the nested
			/// Java class, which has a dollar sign in its name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/JoinAppGroupDialog$Result", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (Result); }
			}
			internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static IntPtr id_getData;

			public unsafe global::Android.OS.Bundle Data {
				[Register ("getData", "()Landroid/os/Bundle;", "GetGetDataHandler")]
				get {
					// No ThresholdType check here: Result is sealed, so no managed subclass can
					// exist and a virtual call is always right. The Bundle wrapper takes over the
					// returned local reference.
					if (id_getData == IntPtr.Zero)
						id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Landroid/os/Bundle;");
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
				}
			}

		}


		/// <summary>
		/// Each Java method is mirrored by an Object overload and a String overload, both virtual.
		/// A C# subclass can override them, and Java reaches those overrides through the matching
		/// n_ callbacks.
		/// </summary>
		[Register ("com/facebook/share/widget/JoinAppGroupDialog$WebHandler", DoNotGenerateAcw=true)]
		public class WebHandler : global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler
		{
			static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/JoinAppGroupDialog$WebHandler", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (WebHandler); }
			}
			/// <summary>
			/// The only constructor is protected, so instances come from a subclass or from
			/// wrapping an existing Java handle.
			/// </summary>
			protected WebHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static Delegate cb_canShow_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCanShow_Ljava_lang_Object_Handler ()
			{
				if (cb_canShow_Ljava_lang_Object_ == null)
					cb_canShow_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Ljava_lang_Object_);
				return cb_canShow_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this for the Object overload. The argument is wrapped as a plain
			/// Java.Lang.Object, so C# overload resolution picks CanShow(Java.Lang.Object) and not
			/// the string version.
			/// </summary>
			static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JoinAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_canShow_Ljava_lang_Object_;
			[Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanShow (global::Java.Lang.Object p0)
			{
				if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
					id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Same virtual or nonvirtual choice as in the outer class, so a subclass override
				// calling base does not loop back through n_CanShow_Ljava_lang_Object_.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Ljava/lang/Object;)Z"), __args);
				return __ret;
			}

			static Delegate cb_canShow_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetCanShow_Ljava_lang_String_Handler ()
			{
				if (cb_canShow_Ljava_lang_String_ == null)
					cb_canShow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Ljava_lang_String_);
				return cb_canShow_Ljava_lang_String_;
			}

			static bool n_CanShow_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JoinAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java string is copied into a C# string. Its reference stays with the Java
				// caller, so it is not deleted here.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_canShow_Ljava_lang_String_;
			[Register ("canShow", "(Ljava/lang/String;)Z", "GetCanShow_Ljava_lang_String_Handler")]
			public virtual unsafe bool CanShow (string p0)
			{
				if (id_canShow_Ljava_lang_String_ == IntPtr.Zero)
					id_canShow_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/String;)Z");
				// A new Java string is made for the call and deleted in finally after the call
				// returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					bool __ret;
					// The nonvirtual branch looks up its method ID on each call; only the virtual
					// branch uses the cached id_canShow_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_String_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Ljava/lang/String;)Z"), __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_createAppCall_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCreateAppCall_Ljava_lang_Object_Handler ()
			{
				if (cb_createAppCall_Ljava_lang_Object_ == null)
					cb_createAppCall_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Ljava_lang_Object_);
				return cb_createAppCall_Ljava_lang_Object_;
			}

			static IntPtr n_CreateAppCall_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JoinAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The AppCall returned by the possibly overridden CreateAppCall becomes a new
				// local reference, and Java takes over that reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_createAppCall_Ljava_lang_Object_;
			[Register ("createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Java.Lang.Object p0)
			{
				if (id_createAppCall_Ljava_lang_Object_ == IntPtr.Zero)
					id_createAppCall_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Xamarin.Facebook.Internal.AppCall __ret;
				// TransferLocalRef lets the AppCall wrapper own the returned reference. A managed
				// subclass goes through the nonvirtual branch so that calling base does not
				// recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod  (Handle, id_createAppCall_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static Delegate cb_createAppCall_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetCreateAppCall_Ljava_lang_String_Handler ()
			{
				if (cb_createAppCall_Ljava_lang_String_ == null)
					cb_createAppCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Ljava_lang_String_);
				return cb_createAppCall_Ljava_lang_String_;
			}

			static IntPtr n_CreateAppCall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JoinAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<JoinAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The argument is copied from a Java string without taking over its reference. The
				// managed result is returned as a fresh local reference that Java owns.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_createAppCall_Ljava_lang_String_;
			[Register ("createAppCall", "(Ljava/lang/String;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Ljava_lang_String_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (string p0)
			{
				if (id_createAppCall_Ljava_lang_String_ == IntPtr.Zero)
					id_createAppCall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Ljava/lang/String;)Lcom/facebook/internal/AppCall;");
				// The string reaches Java as a new local reference, which the finally block
				// deletes whichever branch runs and even if the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Xamarin.Facebook.Internal.AppCall __ret;
					// The same ownership rule as the Object overload applies: the AppCall wrapper
					// takes over the local reference Java returns.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod  (Handle, id_createAppCall_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Ljava/lang/String;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

	}
}
