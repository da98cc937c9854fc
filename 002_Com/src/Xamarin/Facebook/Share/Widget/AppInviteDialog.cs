/*
 * Lets C# code drive a Java invite-dialog class across JNI. Each member forwards to the Java
 * object behind the wrapper, and two nested mode-handler wrappers and a sealed result wrapper work
 * the same way. An instance member resolves the Java class once through class_ref, caches its JNI
 * method ID in a static field on first use, packs the arguments into a stack-allocated JValue
 * array, and then calls either virtually or, for a managed subclass, non-virtually on
 * ThresholdClass. The n_ methods carry calls the other way: Java reaches them through delegates
 * built by the Get...Handler methods, and they wrap the raw handles and invoke the matching
 * virtual member. The static CanShow and Show need no instance and call through class_ref alone.
 */
using System;
using Android.Runtime;

namespace Xamarin.Facebook.Share.Widget {
	/// <summary>
	/// <para>A subclass of com.facebook.internal.FacebookDialogBase that handles sharing a link as an app invitation within the Facebook mobile app or via web.</para>
	/// </summary>
	/// <java-name>
	/// com/facebook/share/widget/AppInviteDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/share/widget/AppInviteDialog", DoNotGenerateAcw=true)]
	public class AppInviteDialog : global::Xamarin.Facebook.Internal.FacebookDialogBase {
		/// <summary>
		/// Process-wide cache of the JNI class reference. It stays IntPtr.Zero until class_ref
		/// first runs, and JNIEnv.FindClass fills it through the ref argument so that later reads
		/// skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every JNI lookup in this class goes through this property, so the Java class is resolved
		/// on the first member call rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/facebook/share/widget/AppInviteDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper ends and a managed subclass
		/// would begin. The instance members compare GetType() with ThresholdType to choose between
		/// a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppInviteDialog); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a JNI call. transfer
		/// tells the base class whether it takes over the incoming reference or must leave it with
		/// the caller.
		/// </summary>
		protected AppInviteDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the Activity overload. It is filled on the first construction
		/// of the exact type; subclass construction never reads it.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/constructor[@name='AppInviteDialog' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe AppInviteDialog (global::Android.App.Activity p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the peer and this constructor runs
			// as part of that activation, so building a second Java object here would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			// One slot per Java constructor parameter, in signature order. The buffer is used only
			// by the JNI calls below and is gone once the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java object of its own matching Java class so that Java
			// calls route back into its overrides. StartCreateInstance by Type finds that class
			// and its constructor from the signature string instead of using this class's cached
			// ID.
			if (GetType () != typeof (AppInviteDialog)) {
				// Allocation and construction are split on purpose. The handle is stored first,
				// with TransferLocalRef handing the allocation's local reference to the wrapper,
				// so that a callback into managed code during the Java constructor finds this
				// wrapper. Only then does FinishCreateInstance run the constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", __args);
				return;
			}

			// Exact type: the <init> ID of this class is looked up once and reused for every later
			// construction.
			if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
				id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Same scheme as the Activity constructor, with a support-library Fragment as the host.
		/// The two constructors differ only in their JNI signature and cached ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_support_v4_app_Fragment_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/constructor[@name='AppInviteDialog' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.Fragment']]"
		[Register (".ctor", "(Landroid/support/v4/app/Fragment;)V", "")]
		public unsafe AppInviteDialog (global::Android.Support.V4.App.Fragment p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Java-side activation has already bound a handle, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass gets its own Java object, created by Type, exactly as in the Activity
			// constructor.
			if (GetType () != typeof (AppInviteDialog)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/support/v4/app/Fragment;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/support/v4/app/Fragment;)V", __args);
				return;
			}

			// Filled on the first construction of the exact type and reused afterwards.
			if (id_ctor_Landroid_support_v4_app_Fragment_ == IntPtr.Zero)
				id_ctor_Landroid_support_v4_app_Fragment_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v4/app/Fragment;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v4_app_Fragment_, __args);
		}

		/// <summary>
		/// Cached delegate, so the marshaling wrapper is built only once however often Java binds
		/// the override.
		/// </summary>
		static Delegate cb_getOrderedModeHandlers;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OrderedModeHandlers names this method as its connector. When a
		/// managed subclass overrides that property, the delegate returned here is what Java's
		/// getOrderedModeHandlers reaches.
		/// </summary>
		static Delegate GetGetOrderedModeHandlersHandler ()
		{
			if (cb_getOrderedModeHandlers == null)
				cb_getOrderedModeHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderedModeHandlers);
			return cb_getOrderedModeHandlers;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's environment and native__this is
		/// the Java object. Both handles stay owned by Java, so the wrapper is looked up with
		/// DoNotTransfer and nothing is released here.
		/// </summary>
		static IntPtr n_GetOrderedModeHandlers (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Share.Widget.AppInviteDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so a subclass override supplies the list. The managed
			// list is converted into a java.util.List and handed back to the Java caller as a new
			// local reference.
			return global::Android.Runtime.JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.ToLocalJniHandle (__this.OrderedModeHandlers);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID of getOrderedModeHandlers on this class, filled on the first get.
		/// </summary>
		static IntPtr id_getOrderedModeHandlers;
		/// <summary>
		/// Wraps the java.util.List returned from Java in a JavaList. Each element is a ModeHandler
		/// wrapper over a Java object.
		/// </summary>
		protected override global::System.Collections.Generic.IList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler> OrderedModeHandlers {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/method[@name='getOrderedModeHandlers' and count(parameter)=0]"
			[Register ("getOrderedModeHandlers", "()Ljava/util/List;", "GetGetOrderedModeHandlersHandler")]
			get {
				if (id_getOrderedModeHandlers == IntPtr.Zero)
					id_getOrderedModeHandlers = JNIEnv.GetMethodID (class_ref, "getOrderedModeHandlers", "()Ljava/util/List;");
				// For the exact type, a virtual call lets Java pick the most derived Java
				// implementation. Otherwise the object is a managed subclass whose Java class
				// forwards getOrderedModeHandlers back to n_GetOrderedModeHandlers. A virtual call
				// would re-enter the override without end, so the non-virtual call pins the
				// implementation in ThresholdClass. That branch looks up its method ID on every
				// call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getOrderedModeHandlers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrderedModeHandlers", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID, not tied to any instance.
		/// </summary>
		static IntPtr id_canShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/method[@name='canShow' and count(parameter)=0]"
		[Register ("canShow", "()Z", "")]
		public static bool CanShow ()
		{
			// The static canShow takes no arguments, so class_ref and the cached ID are all the
			// call needs. The result is the boolean declared by the ()Z signature, passed through
			// unchanged.
			if (id_canShow == IntPtr.Zero)
				id_canShow = JNIEnv.GetStaticMethodID (class_ref, "canShow", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_canShow);
		}

		/// <summary>
		/// Connector cache for CreateBaseAppCall, built once on first request.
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
		/// Java-to-managed entry for createBaseAppCall. The Java object is wrapped without taking
		/// ownership.
		/// </summary>
		static IntPtr n_CreateBaseAppCall (IntPtr jnienv, IntPtr native__this)
		{
			global::Xamarin.Facebook.Share.Widget.AppInviteDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override and hands its AppCall back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateBaseAppCall ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID of createBaseAppCall, cached after the first call.
		/// </summary>
		static IntPtr id_createBaseAppCall;
		/// <summary>
		/// The returned AppCall wrapper takes over the call's local reference through
		/// TransferLocalRef, so no other release is needed.
		/// </summary>
		[Register ("createBaseAppCall", "()Lcom/facebook/internal/AppCall;", "GetCreateBaseAppCallHandler")]
		protected override unsafe global::Xamarin.Facebook.Internal.AppCall CreateBaseAppCall ()
		{
			if (id_createBaseAppCall == IntPtr.Zero)
				id_createBaseAppCall = JNIEnv.GetMethodID (class_ref, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;");
			// Same split as OrderedModeHandlers: a virtual call for the exact type, and for
			// subclasses a non-virtual call on ThresholdClass that avoids looping back into the
			// override.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod  (Handle, id_createBaseAppCall), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createBaseAppCall", "()Lcom/facebook/internal/AppCall;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Connector cache for RegisterCallbackImpl. The delegate type takes four handles and
		/// returns nothing, matching the void signature.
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
		/// Three Java handles arrive in addition to jnienv. Each is wrapped with DoNotTransfer
		/// because Java still owns them.
		/// </summary>
		static void n_RegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Xamarin.Facebook.Share.Widget.AppInviteDialog __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Xamarin.Facebook.Internal.CallbackManagerImpl p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.CallbackManagerImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped as the interface IFacebookCallback, which gives a managed
			// view of whatever Java object implements it.
			global::Xamarin.Facebook.IFacebookCallback p1 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.IFacebookCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of RegisterCallbackImpl receives both
			// objects.
			__this.RegisterCallbackImpl (p0, p1);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID of registerCallbackImpl, cached after the first call.
		/// </summary>
		static IntPtr id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_;
		[Register ("registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V", "GetRegisterCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_Handler")]
		protected override unsafe void RegisterCallbackImpl (global::Xamarin.Facebook.Internal.CallbackManagerImpl p0, global::Xamarin.Facebook.IFacebookCallback p1)
		{
			if (id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ == IntPtr.Zero)
				id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_ = JNIEnv.GetMethodID (class_ref, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V");
			// Two slots whose order must follow the JNI signature: the CallbackManagerImpl first,
			// then the callback.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A virtual call for the exact type; for subclasses, a non-virtual call on
			// ThresholdClass so the Java implementation runs rather than the managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_registerCallbackImpl_Lcom_facebook_internal_CallbackManagerImpl_Lcom_facebook_FacebookCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerCallbackImpl", "(Lcom/facebook/internal/CallbackManagerImpl;Lcom/facebook/FacebookCallback;)V"), __args);
		}

		/// <summary>
		/// Static ID for the Activity-based show. The Fragment overload keeps its own field because
		/// its signature differs.
		/// </summary>
		static IntPtr id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppInviteContent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.facebook.share.model.AppInviteContent']]"
		[Register ("show", "(Landroid/app/Activity;Lcom/facebook/share/model/AppInviteContent;)V", "")]
		public static unsafe void Show (global::Android.App.Activity p0, global::Xamarin.Facebook.Share.Model.AppInviteContent p1)
		{
			// Looking up by name plus full signature selects the Activity overload from the two
			// static show methods.
			if (id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
				id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/app/Activity;Lcom/facebook/share/model/AppInviteContent;)V");

			// The host goes first and the invite content second, following the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A static call through class_ref needs no dialog instance. The void return means the
			// caller gets no result back from this call.
			JNIEnv.CallStaticVoidMethod (class_ref, id_show_Landroid_app_Activity_Lcom_facebook_share_model_AppInviteContent_, __args);
		}

		/// <summary>
		/// Static ID for the Fragment-based show, separate from the Activity one.
		/// </summary>
		static IntPtr id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppInviteContent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.support.v4.app.Fragment'] and parameter[2][@type='com.facebook.share.model.AppInviteContent']]"
		[Register ("show", "(Landroid/support/v4/app/Fragment;Lcom/facebook/share/model/AppInviteContent;)V", "")]
		public static unsafe void Show (global::Android.Support.V4.App.Fragment p0, global::Xamarin.Facebook.Share.Model.AppInviteContent p1)
		{
			// Looked up by the Fragment signature, so it cannot collide with the Activity
			// overload's cached ID.
			if (id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
				id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetStaticMethodID (class_ref, "show", "(Landroid/support/v4/app/Fragment;Lcom/facebook/share/model/AppInviteContent;)V");

			// The same argument layout as the Activity overload: host first, content second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Like the Activity overload, this is a static call that needs no instance and returns
			// nothing.
			JNIEnv.CallStaticVoidMethod (class_ref, id_show_Landroid_support_v4_app_Fragment_Lcom_facebook_share_model_AppInviteContent_, __args);
		}

		/// <summary>
		/// Wrapper for a nested Java mode-handler class. Its only constructor wraps an existing
		/// handle and is protected, so instances come from Java or from subclasses. CanShow and
		/// CreateAppCall each exist twice, once for AppInviteContent and once for java.lang.Object,
		/// and each overload binds to its own Java method by signature.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/widget/AppInviteDialog$NativeHandler", DoNotGenerateAcw=true)]
		public class NativeHandler : global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler {
			/// <summary>
			/// The new modifier hides the base ModeHandler's handle cache, so this class resolves
			/// and keeps its own nested Java class instead of the base one.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested class by its binary name, with the $ separating the outer class
			/// from the inner one.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/AppInviteDialog$NativeHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the threshold checks in this class at the nested Java class, not at the
			/// dialog class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NativeHandler); }
			}

			/// <summary>
			/// Wraps an existing Java handler; ownership of the reference follows transfer.
			/// </summary>
			protected NativeHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Connector cache for the AppInviteContent overload of CanShow.
			/// </summary>
			static Delegate cb_canShow_Lcom_facebook_share_model_AppInviteContent_;
			#pragma warning disable 0169
			static Delegate GetCanShow_Lcom_facebook_share_model_AppInviteContent_Handler ()
			{
				if (cb_canShow_Lcom_facebook_share_model_AppInviteContent_ == null)
					cb_canShow_Lcom_facebook_share_model_AppInviteContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Lcom_facebook_share_model_AppInviteContent_);
				return cb_canShow_Lcom_facebook_share_model_AppInviteContent_;
			}

			/// <summary>
			/// Java calls this for canShow(AppInviteContent). Both handles are wrapped without
			/// taking ownership, and the override's bool is returned to Java directly.
			/// </summary>
			static bool n_CanShow_Lcom_facebook_share_model_AppInviteContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppInviteContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppInviteContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for the AppInviteContent overload, kept apart from the Object overload's
			/// ID.
			/// </summary>
			static IntPtr id_canShow_Lcom_facebook_share_model_AppInviteContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.NativeHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppInviteContent']]"
			[Register ("canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z", "GetCanShow_Lcom_facebook_share_model_AppInviteContent_Handler")]
			public virtual unsafe bool CanShow (global::Xamarin.Facebook.Share.Model.AppInviteContent p0)
			{
				// The full signature picks the typed canShow rather than the Object one.
				if (id_canShow_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
					id_canShow_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z");
				// Single argument slot, holding the content.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// A virtual call for the exact type; for subclasses, a non-virtual call so the
				// Java implementation runs instead of looping back into the override.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Lcom_facebook_share_model_AppInviteContent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the java.lang.Object overload of CanShow.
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
			/// For canShow(Object), p0 arrives as a plain Java.Lang.Object, so an override receives
			/// no typed content unless it converts the value itself.
			/// </summary>
			static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for the Object overload.
			/// </summary>
			static IntPtr id_canShow_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.NativeHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanShow (global::Java.Lang.Object p0)
			{
				// A C# call that passes an AppInviteContent binds to the more specific overload
				// above, so this one is reached only with other static types.
				if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
					id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Same threshold split as the typed overload.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Ljava/lang/Object;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the AppInviteContent overload of CreateAppCall.
			/// </summary>
			static Delegate cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			#pragma warning disable 0169
			static Delegate GetCreateAppCall_Lcom_facebook_share_model_AppInviteContent_Handler ()
			{
				if (cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_ == null)
					cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Lcom_facebook_share_model_AppInviteContent_);
				return cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			}

			/// <summary>
			/// Java entry for createAppCall(AppInviteContent). The handles are wrapped without
			/// ownership.
			/// </summary>
			static IntPtr n_CreateAppCall_Lcom_facebook_share_model_AppInviteContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppInviteContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppInviteContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's AppCall goes back to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for the typed createAppCall.
			/// </summary>
			static IntPtr id_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.NativeHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppInviteContent']]"
			[Register ("createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Lcom_facebook_share_model_AppInviteContent_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Xamarin.Facebook.Share.Model.AppInviteContent p0)
			{
				// Selected by the full signature, which includes the AppCall return type.
				if (id_createAppCall_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
					id_createAppCall_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Xamarin.Facebook.Internal.AppCall __ret;
				// The returned AppCall takes over the local reference. Subclasses use the
				// non-virtual path on ThresholdClass, looking up its ID on each call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod (Handle, id_createAppCall_Lcom_facebook_share_model_AppInviteContent_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the Object overload of CreateAppCall.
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
			/// Entry for createAppCall(Object). The argument reaches the override as a plain
			/// Java.Lang.Object.
			/// </summary>
			static IntPtr n_CreateAppCall_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.NativeHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Method ID for the Object overload of createAppCall.
			/// </summary>
			static IntPtr id_createAppCall_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.NativeHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Java.Lang.Object p0)
			{
				// Looked up once and reused for every later call on the exact type.
				if (id_createAppCall_Ljava_lang_Object_ == IntPtr.Zero)
					id_createAppCall_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Xamarin.Facebook.Internal.AppCall __ret;
				// Same threshold split and TransferLocalRef ownership as the typed overload.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod (Handle, id_createAppCall_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		/// <summary>
		/// Wraps a nested Java result class built from a Bundle. Because the class is sealed, no
		/// managed subclass can exist, so Data calls Java virtually without any threshold check.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/widget/AppInviteDialog$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Object {
			/// <summary>
			/// Handle cache for the nested result class, filled on the first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested result class by its binary name.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/AppInviteDialog$Result", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Result); }
			}

			/// <summary>
			/// Internal, so only code in this assembly wraps an existing result handle this way.
			/// </summary>
			internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for the Bundle overload, cached after the first construction.
			/// </summary>
			static IntPtr id_ctor_Landroid_os_Bundle_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.Result']/constructor[@name='AppInviteDialog.Result' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
			public unsafe Result (global::Android.OS.Bundle p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the Java side activated this wrapper, so no
				// second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				// Single slot holding the Bundle passed to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (Result)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Bundle;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Bundle;)V", __args);
					return;
				}

				// Looked up once, then reused for each new result.
				if (id_ctor_Landroid_os_Bundle_ == IntPtr.Zero)
					id_ctor_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Bundle;)V");
				// The handle is set before FinishCreateInstance runs the constructor, so callbacks
				// made during construction find this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Bundle_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Bundle_, __args);
			}

			/// <summary>
			/// Method ID of getData, cached after the first read.
			/// </summary>
			static IntPtr id_getData;
			/// <summary>
			/// Returns the Bundle held by the Java result. Each read makes a fresh JNI call, and
			/// the returned wrapper takes over the local reference.
			/// </summary>
			public global::Android.OS.Bundle Data {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.Result']/method[@name='getData' and count(parameter)=0]"
				[Register ("getData", "()Landroid/os/Bundle;", "GetGetDataHandler")]
				get {
					if (id_getData == IntPtr.Zero)
						id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()Landroid/os/Bundle;");
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getData), JniHandleOwnership.TransferLocalRef);
				}
			}

		}

		/// <summary>
		/// Same shape as NativeHandler, bound to a different nested Java class. Its static caches
		/// are separate from NativeHandler's even though the names match, because statics belong to
		/// each declaring class.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/share/widget/AppInviteDialog$WebFallbackHandler", DoNotGenerateAcw=true)]
		public class WebFallbackHandler : global::Xamarin.Facebook.Internal.FacebookDialogBase.ModeHandler {
			/// <summary>
			/// Hides the base ModeHandler's handle cache so that this class keeps its own nested
			/// Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Resolves the web fallback class by its binary name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/facebook/share/widget/AppInviteDialog$WebFallbackHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the threshold checks at the web fallback class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WebFallbackHandler); }
			}

			/// <summary>
			/// Wraps an existing Java handler, following the transfer rule.
			/// </summary>
			protected WebFallbackHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Connector cache for the AppInviteContent overload of CanShow in this handler.
			/// </summary>
			static Delegate cb_canShow_Lcom_facebook_share_model_AppInviteContent_;
			#pragma warning disable 0169
			static Delegate GetCanShow_Lcom_facebook_share_model_AppInviteContent_Handler ()
			{
				if (cb_canShow_Lcom_facebook_share_model_AppInviteContent_ == null)
					cb_canShow_Lcom_facebook_share_model_AppInviteContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanShow_Lcom_facebook_share_model_AppInviteContent_);
				return cb_canShow_Lcom_facebook_share_model_AppInviteContent_;
			}

			/// <summary>
			/// Java entry for canShow(AppInviteContent). It wraps without taking ownership and
			/// returns the override's bool.
			/// </summary>
			static bool n_CanShow_Lcom_facebook_share_model_AppInviteContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppInviteContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppInviteContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Typed canShow ID for this class, independent of NativeHandler's.
			/// </summary>
			static IntPtr id_canShow_Lcom_facebook_share_model_AppInviteContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.WebFallbackHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppInviteContent']]"
			[Register ("canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z", "GetCanShow_Lcom_facebook_share_model_AppInviteContent_Handler")]
			public virtual unsafe bool CanShow (global::Xamarin.Facebook.Share.Model.AppInviteContent p0)
			{
				// The full signature selects the typed overload.
				if (id_canShow_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
					id_canShow_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// A virtual call for the exact type; otherwise a non-virtual call on
				// ThresholdClass, with the ID looked up on each call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Lcom_facebook_share_model_AppInviteContent_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Lcom/facebook/share/model/AppInviteContent;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the Object overload of CanShow.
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
			/// The argument reaches the override only as Java.Lang.Object.
			/// </summary>
			static bool n_CanShow_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.CanShow (p0);
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// ID for canShow(Object) in this class.
			/// </summary>
			static IntPtr id_canShow_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.WebFallbackHandler']/method[@name='canShow' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("canShow", "(Ljava/lang/Object;)Z", "GetCanShow_Ljava_lang_Object_Handler")]
			public virtual unsafe bool CanShow (global::Java.Lang.Object p0)
			{
				if (id_canShow_Ljava_lang_Object_ == IntPtr.Zero)
					id_canShow_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "canShow", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __ret;
				// Same threshold split as the typed overload.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_canShow_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canShow", "(Ljava/lang/Object;)Z"), __args);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the typed CreateAppCall.
			/// </summary>
			static Delegate cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			#pragma warning disable 0169
			static Delegate GetCreateAppCall_Lcom_facebook_share_model_AppInviteContent_Handler ()
			{
				if (cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_ == null)
					cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateAppCall_Lcom_facebook_share_model_AppInviteContent_);
				return cb_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			}

			/// <summary>
			/// Java entry for createAppCall(AppInviteContent).
			/// </summary>
			static IntPtr n_CreateAppCall_Lcom_facebook_share_model_AppInviteContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Xamarin.Facebook.Share.Model.AppInviteContent p0 = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Model.AppInviteContent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's AppCall is returned to Java as a new local reference.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// ID for the typed createAppCall of this class.
			/// </summary>
			static IntPtr id_createAppCall_Lcom_facebook_share_model_AppInviteContent_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.WebFallbackHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='com.facebook.share.model.AppInviteContent']]"
			[Register ("createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Lcom_facebook_share_model_AppInviteContent_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Xamarin.Facebook.Share.Model.AppInviteContent p0)
			{
				if (id_createAppCall_Lcom_facebook_share_model_AppInviteContent_ == IntPtr.Zero)
					id_createAppCall_Lcom_facebook_share_model_AppInviteContent_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Xamarin.Facebook.Internal.AppCall __ret;
				// The result takes over the local reference; subclasses call the Java
				// implementation non-virtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod (Handle, id_createAppCall_Lcom_facebook_share_model_AppInviteContent_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Lcom/facebook/share/model/AppInviteContent;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Connector cache for the Object overload of CreateAppCall.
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
			/// Entry for createAppCall(Object). It wraps the handles without ownership.
			/// </summary>
			static IntPtr n_CreateAppCall_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler __this = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Share.Widget.AppInviteDialog.WebFallbackHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAppCall (p0));
				return __ret;
			}
			#pragma warning restore 0169

			/// <summary>
			/// ID for createAppCall(Object) in this class.
			/// </summary>
			static IntPtr id_createAppCall_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.share.widget']/class[@name='AppInviteDialog.WebFallbackHandler']/method[@name='createAppCall' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;", "GetCreateAppCall_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Xamarin.Facebook.Internal.AppCall CreateAppCall (global::Java.Lang.Object p0)
			{
				if (id_createAppCall_Ljava_lang_Object_ == IntPtr.Zero)
					id_createAppCall_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Xamarin.Facebook.Internal.AppCall __ret;
				// Same threshold split and ownership transfer as the typed overload.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallObjectMethod (Handle, id_createAppCall_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Xamarin.Facebook.Internal.AppCall> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAppCall", "(Ljava/lang/Object;)Lcom/facebook/internal/AppCall;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

	}
}
