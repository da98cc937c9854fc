/*
 * Exposes the Java class com/facebook/share/widget/CreateAppGroupDialog and its nested Result and
 * WebHandler classes to C# through JNI. A managed call looks up the Java method ID once and packs
 * its arguments into a stack-allocated JValue array. It then invokes the Java method and wraps any
 * returned reference in a managed peer. The reverse path runs through the static n_ methods: Java
 * calls them when a managed subclass overrides a registered virtual member, and they map the raw
 * handles back to managed objects before calling that override. Each type resolves its own Java
 * class through class_ref, and its ThresholdType decides whether instance calls dispatch virtually
 * or non-virtually.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Support.V4.App;
using Java.Lang;
using Xamarin.Facebook;
using Xamarin.Facebook.Internal;
using Xamarin.Facebook.Share.Model;

namespace Xamarin.Facebook.Share.Widget
{
	// Managed peer for the Java dialog. DoNotGenerateAcw means no Java callable wrapper is
	// produced for this type itself, so plain instances point at the existing Java class. Managed
	// subclasses get their Java counterpart through the subclass branch in the constructors.
	[global::Android.Runtime.Register ("com/facebook/share/widget/CreateAppGroupDialog", DoNotGenerateAcw=true)]
	#region CreateAppGroupDialog
	public class CreateAppGroupDialog : global::Xamarin.Facebook.Internal.FacebookDialogBase
	{
		#region CreateAppGroupDialog_Result
		/// <summary>
		/// Read-only wrapper for the dialog's outcome. Its constructor is internal, so C# code only
		/// gets instances by wrapping references that come back from Java, and its one property
		/// reads the id through getId.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/widget/CreateAppGroupDialog$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Object
			{
				/// <summary>
				/// Cached JNI method ID for getId; IntPtr.Zero means it has not been looked up yet,
				/// and the getter fills it on first use.
				/// </summary>
				static IntPtr id_getId;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.Result']/method[@name='getId' and count(parameter)=0]"
				public string Id {
					[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
					get {
						if (id_getId == IntPtr.Zero)
							id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
						// The java.lang.String comes back as a local reference; TransferLocalRef
						// lets GetString release it after copying, and a null Java string gives a
						// null C# string.
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Cached global reference to the Java class. The new modifier hides the member
				/// inherited from Java.Lang.Object, so this nested type keeps its own class handle
				/// instead of sharing the base one.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						// FindClass resolves the class on the first call and stores it in
						// java_class_handle, returning the stored handle afterwards.
						return JNIEnv.FindClass ("com/facebook/share/widget/CreateAppGroupDialog$Result", ref java_class_handle);
					}
				}

				/// <summary>
				/// ThresholdClass and ThresholdType tell the binding base which Java class and
				/// managed type this peer stands for.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Result); }
				}

				/// <summary>
				/// Only wraps an existing Java object; transfer states whether this peer takes over
				/// the given reference.
				/// </summary>
				internal Result (IntPtr javaReference, JniHandleOwnership transfer)
					: base (javaReference, transfer)
				{ }
			}

		#endregion
		/// <summary>
		/// Method ID for getOrderedModeHandlers, looked up from class_ref on first access.
		/// </summary>
		static IntPtr id_getOrderedModeHandlers;
		/// <summary>
		/// Wraps the java.util.List returned by Java in a JavaList view of ModeHandler items; the
		/// local reference is handed to that wrapper.
		/// </summary>
		protected override unsafe global::System.Collections.Generic.IList<FacebookDialogBase.ModeHandler> OrderedModeHandlers {
			[Register ("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")]
			get {
				if (id_getOrderedModeHandlers == IntPtr.Zero)
					id_getOrderedModeHandlers = JNIEnv.GetMethodID (class_ref, "getOrderedModeHandlers", "()Ljava/util/List;");
				try {
					// When the object is exactly this bound type, a normal virtual call lets Java
					// pick the most derived implementation. For a managed subclass, the nonvirtual
					// call targets this class's Java implementation directly; otherwise a subclass
					// override that calls base would be routed back through Java to the override
					// and recurse. The nonvirtual branch looks up its method ID on every call
					// rather than using the cached field.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<FacebookDialogBase.ModeHandler>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getOrderedModeHandlers), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<FacebookDialogBase.ModeHandler>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderedModeHandlers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_createBaseAppCall;
		/// <summary>
		/// Asks the Java dialog for its base AppCall and wraps the returned local reference in a
		/// managed AppCall peer, choosing virtual or nonvirtual dispatch by the same rule as
		/// OrderedModeHandlers.
		/// </summary>
		[global::Android.Runtime.Register ("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "GetCreateBaseAppCallHandler")]
		protected override unsafe global::Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ()
		{
			if (id_createBaseAppCall == IntPtr.Zero)
				id_createBaseAppCall = JNIEnv.GetMethodID (class_ref, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;");
			try {
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_createBaseAppCall), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		/// <summary>
		/// Forwards the callback manager and the callback to Java's registerCallbackImpl; it
		/// returns nothing, so its only effect is on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler")]
		protected override unsafe void RegisterCallbackImpl (global::Xamarin.Facebook.Internal.CallbackManagerImpl p0, IFacebookCallback p1)
		{
			if (id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V");
			try {
				// Arguments sit in a stack-allocated JValue array that lives only while this
				// method runs, which is enough because the JNI call finishes before returning. The
				// array length matches the two parameters in the method signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Same virtual-or-nonvirtual choice as OrderedModeHandlers, with the argument
				// array passed to whichever call is taken.
				if (((object) this).GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass,
							global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V"), __args);
			} finally {
			}
		}

		static IntPtr id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppGroupCreationContent_;
		/// <summary>
		/// Static entry point that opens the dialog from a support Fragment with the given content.
		/// The empty connector in Register means Java has no route back into a managed override of
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("show", "(Landroid/support/v4/app/Fragment;Lcom/facebook/share/model/AppGroupCreationContent;)V", "")]
		public static unsafe void Show (global::Android.Support.V4.App.Fragment p0, AppGroupCreationContent p1)
		{
			if (id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppGroupCreationContent_ == IntPtr.Zero)
				id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppGroupCreationContent_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/support/v4/app/Fragment;Lcom/facebook/share/model/AppGroupCreationContent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Static methods have no override to bypass, so the call goes straight through
				// CallStaticVoidMethod on class_ref.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppGroupCreationContent_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.WebHandler']"
		[global::Android.Runtime.Register ("com/facebook/share/widget/CreateAppGroupDialog$WebHandler", DoNotGenerateAcw=true)]
		public class WebHandler : global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler
		{
			/// <summary>
			/// Cached delegate for the Java-to-managed path of canShow(AppGroupCreationContent).
			/// The static field keeps one delegate reachable and reuses it for later registrations.
			/// </summary>
			static Delegate cb_canShow_Lcom_facebook_share_model_AppGroupCreationContent_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the typed CanShow. The runtime asks for it when
			/// binding native methods of a managed subclass, and it builds the delegate once
			/// through JNINativeWrapper.CreateDelegate.
			/// </summary>
			static Delegate GetCanShow_Lcom_facebook_share_model_AppGroupCreationContent_Handler ()
			{
				if (cb_canShow_Lcom_facebook_share_model_AppGroupCreationContent_ == null)
					cb_canShow_Lcom_facebook_share_model_AppGroupCreationContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Lcom_facebook_share_model_AppGroupCreationContent_);
				return cb_canShow_Lcom_facebook_share_model_AppGroupCreationContent_;
			}

			/// <summary>
			/// Called from Java when a managed subclass overrides CanShow. It finds the managed
			/// peer for the Java this handle and wraps the argument, both with DoNotTransfer
			/// because those references belong to the JNI caller. It then runs the override and
			/// hands its bool back.
			/// </summary>
			static bool n_CanShow_Lcom_facebook_share_model_AppGroupCreationContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppGroupCreationContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppGroupCreationContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the typed canShow overload, cached on first call.
			/// </summary>
			static IntPtr id_canShow_Lcom_facebook_share_model_AppGroupCreationContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.WebHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppGroupCreationContent']]"
			[Register ("canShow", "(Lcom/facebook/share/model/AppGroupCreationContent;)Z", "GetCanShow_Lcom_facebook_share_model_AppGroupCreationContent_Handler")]
			public virtual unsafe bool CanShow (global::Xamarin.Facebook.Share.Model.AppGroupCreationContent p0)
			{
				if (id_canShow_Lcom_facebook_share_model_AppGroupCreationContent_ == IntPtr.Zero)
					id_canShow_Lcom_facebook_share_model_AppGroupCreationContent_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Lcom/facebook/share/model/AppGroupCreationContent;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_canShow_Lcom_facebook_share_model_AppGroupCreationContent_, __args);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Lcom/facebook/share/model/AppGroupCreationContent;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Second canShow pair, matching the separate Java method with signature
			/// (Ljava/lang/Object;)Z. Java treats it as a distinct method, so it has its own
			/// delegate, method ID and callback, independent of the typed overload.
			/// </summary>
			static Delegate cb_canShow_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCanShow_Ljava_lang_Object_Handler ()
			{
				if (cb_canShow_Ljava_lang_Object_ == null)
					cb_canShow_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Ljava_lang_Object_);
				return cb_canShow_Ljava_lang_Object_;
			}

			/// <summary>
			/// Same translation as the typed callback, except that the argument is wrapped as a
			/// plain Java.Lang.Object; an override receives it without any cast to
			/// AppGroupCreationContent.
			/// </summary>
			static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for canShow(Object), kept apart from the typed overload's ID because the
			/// signatures differ.
			/// </summary>
			static IntPtr id_canShow_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.WebHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanShow (global::Java.Lang.Object p0)
			{
				if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
					id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_Object_, __args);
					else
						return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Ljava/lang/Object;)Z"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the typed createAppCall callback.
			/// </summary>
			static Delegate cb_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_;
#pragma warning disable 0169
			static Delegate GetCreateAppCall_Lcom_facebook_share_model_AppGroupCreationContent_Handler ()
			{
				if (cb_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_ == null)
					cb_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Lcom_facebook_share_model_AppGroupCreationContent_);
				return cb_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_;
			}

			/// <summary>
			/// Runs the managed CreateAppCall override and converts the resulting AppCall to a new
			/// local JNI reference with ToLocalJniHandle, which Java receives as the return value;
			/// a null result becomes a null reference.
			/// </summary>
			static IntPtr n_CreateAppCall_Lcom_facebook_share_model_AppGroupCreationContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppGroupCreationContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppGroupCreationContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached for createAppCall(AppGroupCreationContent).
			/// </summary>
			static IntPtr id_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.WebHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppGroupCreationContent']]"
			[Register ("createAppCall", "(Lcom/facebook/share/model/AppGroupCreationContent;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Lcom_facebook_share_model_AppGroupCreationContent_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Xamarin.Facebook.Share.Model.AppGroupCreationContent p0)
			{
				if (id_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_ == IntPtr.Zero)
					id_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Lcom/facebook/share/model/AppGroupCreationContent;)Lcom/facebook/internal/AppCall;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The returned AppCall reference is local to this call; TransferLocalRef hands
					// it to GetObject, which wraps it in an AppCall peer.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_createAppCall_Lcom_facebook_share_model_AppGroupCreationContent_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Lcom/facebook/share/model/AppGroupCreationContent;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for createAppCall(Object), separate from the typed overload's cache.
			/// </summary>
			static Delegate cb_createAppCall_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCreateAppCall_Ljava_lang_Object_Handler ()
			{
				if (cb_createAppCall_Ljava_lang_Object_ == null)
					cb_createAppCall_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Ljava_lang_Object_);
				return cb_createAppCall_Ljava_lang_Object_;
			}

			/// <summary>
			/// Mirror of the typed createAppCall callback, taking an untyped argument.
			/// </summary>
			static IntPtr n_CreateAppCall_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog.WebHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the Object overload of createAppCall.
			/// </summary>
			static IntPtr id_createAppCall_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='CreateAppGroupDialog.WebHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Java.Lang.Object p0)
			{
				if (id_createAppCall_Ljava_lang_Object_ == IntPtr.Zero)
					id_createAppCall_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_createAppCall_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// WebHandler's own class handle, hiding the one on ModeHandler so its lookups use the
			/// nested Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/CreateAppGroupDialog$WebHandler", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared against GetType() in each WebHandler instance method to decide between
			/// virtual and nonvirtual JNI calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (WebHandler); }
			}

			/// <summary>
			/// Protected, so only subclasses or the runtime wrap an existing Java handler.
			/// </summary>
			protected WebHandler (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{ }
		}

		/// <summary>
		/// Class handle for the outer dialog, used by its method ID lookups and static calls.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/widget/CreateAppGroupDialog", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Any managed subclass of CreateAppGroupDialog differs from this type, which sends its
		/// instance calls down the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CreateAppGroupDialog); }
		}

		/// <summary>
		/// Wraps an existing Java dialog without creating a new one.
		/// </summary>
		protected CreateAppGroupDialog (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		/// <summary>
		/// Cached delegate for Java callbacks into OrderedModeHandlers.
		/// </summary>
		static Delegate cb_getOrderedModeHandlers;
#pragma warning disable 0169
		static Delegate GetGetOrderedModeHandlersHandler ()
		{
			if (cb_getOrderedModeHandlers == null)
				cb_getOrderedModeHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderedModeHandlers);
			return cb_getOrderedModeHandlers;
		}

		/// <summary>
		/// Invoked from Java when a managed subclass overrides OrderedModeHandlers. It reads the
		/// managed property and converts the IList into a local Java list reference with
		/// JavaList.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetOrderedModeHandlers (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<FacebookDialogBase.ModeHandler>.ToLocalJniHandle (__this.OrderedModeHandlers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Constructor ID for &lt;init&gt;(Activity), cached after the first construction of the
		/// plain type.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe CreateAppGroupDialog (global::Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero. A non-zero Handle here means a Java
			// object is already attached to this peer, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, StartCreateInstance uses the subclass type to create its
				// Java counterpart, and FinishCreateInstance runs that constructor with the same
				// arguments. The plain path below uses this class's cached constructor ID instead.
				if (GetType () != typeof (CreateAppGroupDialog)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
					return;
				}

				if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// runs the constructor, because that call needs Handle to be set.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_support_v4_app_Fragment_;
		/// <summary>
		/// Fragment-based constructor. It takes the same steps as the Activity one, differing only
		/// in signature and cached constructor ID.
		/// </summary>
		[Register (".ctor", "(Landroid/support/v4/app/Fragment;)V", "")]
		public unsafe CreateAppGroupDialog (global::Android.Support.V4.App.Fragment p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (CreateAppGroupDialog)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v4/app/Fragment;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v4/app/Fragment;)V", __args);
					return;
				}

				if (id_ctor_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
					id_ctor_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v4/app/Fragment;)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into CreateBaseAppCall.
		/// </summary>
		static Delegate cb_createBaseAppCall;
#pragma warning disable 0169
		static Delegate GetCreateBaseAppCallHandler ()
		{
			if (cb_createBaseAppCall == null)
				cb_createBaseAppCall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateBaseAppCall);
			return cb_createBaseAppCall;
		}

		/// <summary>
		/// Runs the managed CreateBaseAppCall and returns its result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateBaseAppCall (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBaseAppCall ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method ID, cached on the first call to CanShow(). It is separate from
		/// WebHandler's canShow overloads, which are instance methods on the nested class.
		/// </summary>
		static IntPtr id_canShow;
		[global::Android.Runtime.Register ("canShow", "()Z", "")]
		public static unsafe bool CanShow ()
		{
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			try {
				// Returns whatever Java's static canShow() reports; no dialog instance or content
				// is needed to ask.
				bool __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShow);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java callbacks into RegisterCallbackImpl.
		/// </summary>
		static Delegate cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler ()
		{
			if (cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == null)
				cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_);
			return cb_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		}

		/// <summary>
		/// Wraps the callback manager and the callback from their handles without taking ownership,
		/// then calls the managed override. GetObject&lt;IFacebookCallback&gt; gives an
		/// interface-typed peer for the Java callback.
		/// </summary>
		static void n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.CreateAppGroupDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Internal.CallbackManagerImpl p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			IFacebookCallback p1 = global::Java.Lang.Object.GetObject<IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterCallbackImpl (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppGroupCreationContent_;
		/// <summary>
		/// Activity counterpart to the Fragment Show; it takes the same steps, apart from the first
		/// parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("show", "(Landroid/app/Activity;Lcom/facebook/share/model/AppGroupCreationContent;)V", "")]
		public static unsafe void Show (global::Android.App.Activity p0, AppGroupCreationContent p1)
		{
			if (id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppGroupCreationContent_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppGroupCreationContent_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;Lcom/facebook/share/model/AppGroupCreationContent;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppGroupCreationContent_, __args);
			} finally {
			}
		}
	}
	#endregion
}
