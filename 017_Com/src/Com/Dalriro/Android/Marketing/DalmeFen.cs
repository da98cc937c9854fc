/*
 * Binds the Java billboard class and its nested types into .NET, so managed code can subclass the
 * abstract billboard, build attach parameters and dimensions, read the two enum types' constants,
 * and call or implement the Handler callback interface. Each managed call goes through JNIEnv.
 * Class references and method or field IDs are looked up on first use, cached in static or
 * per-instance fields, and reused on later calls. Calls from Java into managed overrides arrive
 * through the static n_* methods, which the runtime reaches through the connector methods named in
 * each Register attribute. Argument references created for a single call are deleted in finally
 * blocks, while results are either owned by their wrapper (TransferLocalRef) or borrowed
 * (DoNotTransfer).
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']"
	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard", DoNotGenerateAcw=true)]
	public abstract partial class DalriroBillboard : Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI class reference. FindClass fills it on the first read of class_ref,
		/// and later reads reuse it. The `new` hides the base member, so this type keeps a cache
		/// separate from every other bound type.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class named by its slash-separated name. All method ID lookups made
		/// against this class, such as the one for id_ctor, use this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding stands for. The nested wrappers compare GetType() with ThresholdType
		/// to choose between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroBillboard); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when such an object reaches
		/// managed code, and transfer decides whether the wrapper now owns the reference it is
		/// given.
		/// </summary>
		protected DalriroBillboard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DalriroBillboard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for instance when Java
			// created it first and the runtime is now building its managed peer. In that case no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has a GetType() that differs from typeof(DalriroBillboard).
				// Its instance is therefore created from the Java class registered for that
				// subclass, found from GetType() and the "()V" signature, so that Java calls to
				// overridden methods reach the managed overrides.
				if (GetType () != typeof (DalriroBillboard)) {
					// StartCreateInstance only allocates the object. SetHandle binds it to this
					// wrapper before FinishCreateInstance runs the Java constructor, so a
					// constructor that calls back into overridden methods already finds this
					// managed peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once against class_ref and kept in id_ctor for
				// later constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor. It stays zero until the first lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.dalriro.android.DalriroContext'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dalriro.android.marketing.DalriroBillboard.Handler']]"
		static IntPtr id_create_Lcom_dalriro_android_DalriroContext_Ljava_lang_String_Lcom_dalriro_android_marketing_DalriroBillboard_Handler_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public abstract void Destroy ();

		/// <summary>
		/// Delegate built once by GetDestroyHandler and returned on every later call.
		/// </summary>
		static Delegate cb_destroy;
		/// <summary>
		/// Connector named in the Register attribute on Destroy. When a managed subclass is
		/// registered with Java, the runtime calls it and binds the returned delegate as the native
		/// implementation of destroy(). JNINativeWrapper.CreateDelegate wraps n_Destroy so that a
		/// managed exception is handled at the boundary and does not unwind into Java frames.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point for Java calls to destroy(). GetObject with DoNotTransfer finds or creates
		/// the managed peer of native__this without taking the caller's reference. Calling the
		/// abstract Destroy then runs the subclass's override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			DalriroBillboard __this = global::Java.Lang.Object.GetObject<DalriroBillboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard']/method[@name='setUp' and count(parameter)=1 and parameter[1][@type='com.dalriro.android.DalriroContext']]"
		[Register ("setUp", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/marketing/DalriroBillboard;", "GetSetUp_Lcom_dalriro_android_DalriroContext_Handler")]
		protected abstract global::Com.Dalriro.Android.Marketing.DalriroBillboard SetUp (global::Com.Dalriro.Android.DalriroContext p0);

		/// <summary>
		/// Cached delegate for setUp, built on the first call to its connector.
		/// </summary>
		static Delegate cb_setUp_Lcom_dalriro_android_DalriroContext_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on SetUp. It works like GetDestroyHandler, but its delegate has a third
		/// IntPtr for the context argument and returns an IntPtr result.
		/// </summary>
		static Delegate GetSetUp_Lcom_dalriro_android_DalriroContext_Handler ()
		{
			if (cb_setUp_Lcom_dalriro_android_DalriroContext_ == null)
				cb_setUp_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUp_Lcom_dalriro_android_DalriroContext_);
			return cb_setUp_Lcom_dalriro_android_DalriroContext_;
		}

		/// <summary>
		/// Entry point for Java calls to setUp(context). Both the receiver and the context are
		/// borrowed references. The managed override's result goes back to Java as a new local
		/// reference, so an override returning `this` hands Java a reference to the same Java
		/// object.
		/// </summary>
		static IntPtr n_SetUp_Lcom_dalriro_android_DalriroContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DalriroBillboard __this = global::Java.Lang.Object.GetObject<DalriroBillboard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalriro.Android.Marketing.DalriroBillboard __ret = __this.SetUp (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']"
		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard$AttachParameters", DoNotGenerateAcw=true)]
		public class AttachParameters : Java.Lang.Object {
			/// <summary>
			/// Class cache for AttachParameters alone. It is independent of the outer class's
			/// java_class_handle.
			/// </summary>
			internal static new IntPtr java_class_handle;

			/// <summary>
			/// Uses the Java binary name with `$` for the nested class. Every method ID in
			/// AttachParameters is resolved against this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard$AttachParameters", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AttachParameters); }
			}

			/// <summary>
			/// Wraps an existing Java AttachParameters instance, such as one returned from the Put*
			/// calls or from getters.
			/// </summary>
			protected AttachParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/constructor[@name='DalriroBillboard.AttachParameters' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
			[Register (".ctor", "(Landroid/app/Activity;)V", "")]
			public AttachParameters (global::Android.App.Activity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard as the outer constructor: an existing Java peer means no new Java
				// object is allocated.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// In the subclass path, the Activity is passed as the single JValue on both
					// the allocate and the constructor call, matching the
					// "(Landroid/app/Activity;)V" signature.
					if (GetType () != typeof (AttachParameters)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;)V", new JValue (p0));
						return;
					}
					// For a plain AttachParameters, the (Activity) constructor ID is looked up
					// once and cached in the static field.
					if (id_ctor_Landroid_app_Activity_ == IntPtr.Zero)
						id_ctor_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_, new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_, new JValue (p0));
				} finally {
				}
			}

			/// <summary>
			/// Cached method ID of the Java constructor that takes an Activity.
			/// </summary>
			static IntPtr id_ctor_Landroid_app_Activity_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/method[@name='getActivity' and count(parameter)=0]"
			public virtual unsafe global::Android.App.Activity Activity {
				// Reads the Activity from the Java object on every access. No managed copy is
				// kept, so a value changed on the Java side is what the caller sees.
				[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
				get {
					// The method ID is looked up lazily against class_ref and shared by all
					// instances.
					if (id_getActivity == IntPtr.Zero)
						id_getActivity = JNIEnv.GetMethodID (class_ref, "getActivity", "()Landroid/app/Activity;");

					try {
						// When the object is exactly AttachParameters, an ordinary virtual call is
						// made. For a managed subclass that overrides Activity, a virtual call
						// would dispatch back into that override, so the nonvirtual call runs the
						// Java class's own getActivity. The ID for that path is resolved against
						// ThresholdClass on each call rather than cached.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getActivity), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivity", "()Landroid/app/Activity;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached method ID for getActivity, used only in the exact-type path.
			/// </summary>
			static IntPtr id_getActivity;
			static Delegate cb_getActivity;
#pragma warning disable 0169
			/// <summary>
			/// Connector that lets a managed subclass override getActivity for Java callers,
			/// through n_GetActivity.
			/// </summary>
			static Delegate GetGetActivityHandler ()
			{
				if (cb_getActivity == null)
					cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
				return cb_getActivity;
			}

			/// <summary>
			/// Java-side call on a subclass instance. It reads the managed Activity property, which
			/// may be overridden, and returns it to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Activity);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/method[@name='getDialogTheme' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Integer DialogTheme {
				// Matches the Java signature by returning java.lang.Integer instead of int. The
				// caller gets an object reference and must unbox it, for example with IntValue().
				[Register ("getDialogTheme", "()Ljava/lang/Integer;", "GetGetDialogThemeHandler")]
				get {
					if (id_getDialogTheme == IntPtr.Zero)
						id_getDialogTheme = JNIEnv.GetMethodID (class_ref, "getDialogTheme", "()Ljava/lang/Integer;");

					try {
						// Uses the same virtual-or-nonvirtual choice as Activity, so a managed
						// override of DialogTheme is not re-entered from here.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getDialogTheme), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDialogTheme", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getDialogTheme;
			static Delegate cb_getDialogTheme;
#pragma warning disable 0169
			/// <summary>
			/// Connector binding Java's getDialogTheme on a managed subclass to n_GetDialogTheme.
			/// </summary>
			static Delegate GetGetDialogThemeHandler ()
			{
				if (cb_getDialogTheme == null)
					cb_getDialogTheme = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDialogTheme);
				return cb_getDialogTheme;
			}

			/// <summary>
			/// Returns the managed DialogTheme to Java as a new local reference to the Integer
			/// object.
			/// </summary>
			static IntPtr n_GetDialogTheme (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DialogTheme);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/method[@name='getPreferredPresentationStyle' and count(parameter)=0]"
			public virtual unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle PreferredPresentationStyle {
				// The value is a PresentationStyle wrapper around a Java enum constant, such as
				// Dialog or Fullscreen, not a .NET enum.
				[Register ("getPreferredPresentationStyle", "()Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;", "GetGetPreferredPresentationStyleHandler")]
				get {
					if (id_getPreferredPresentationStyle == IntPtr.Zero)
						id_getPreferredPresentationStyle = JNIEnv.GetMethodID (class_ref, "getPreferredPresentationStyle", "()Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;");

					try {
						// Uses the same dispatch rule as the other getters: virtual for the exact
						// type, nonvirtual Java implementation for managed subclasses.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (JNIEnv.CallObjectMethod  (Handle, id_getPreferredPresentationStyle), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferredPresentationStyle", "()Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static IntPtr id_getPreferredPresentationStyle;
			static Delegate cb_getPreferredPresentationStyle;
#pragma warning disable 0169
			/// <summary>
			/// Connector for a managed override of getPreferredPresentationStyle.
			/// </summary>
			static Delegate GetGetPreferredPresentationStyleHandler ()
			{
				if (cb_getPreferredPresentationStyle == null)
					cb_getPreferredPresentationStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreferredPresentationStyle);
				return cb_getPreferredPresentationStyle;
			}

			/// <summary>
			/// Returns the managed property value to Java as a local reference to the enum
			/// constant.
			/// </summary>
			static IntPtr n_GetPreferredPresentationStyle (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PreferredPresentationStyle);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/method[@name='putDialogTheme' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("putDialogTheme", "(I)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;", "GetPutDialogTheme_IHandler")]
			public virtual unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters PutDialogTheme (int p0)
			{
				// A single stack slot holds the int argument. An int needs no JNI reference, so
				// unlike PutPreferredPresentationStyle nothing must be deleted afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Cached on first use, like the other method IDs in this class.
				if (id_putDialogTheme_I == IntPtr.Zero)
					id_putDialogTheme_I = JNIEnv.GetMethodID (class_ref, "putDialogTheme", "(I)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;");

				try {
					// The result is an AttachParameters, so calls can be chained, for example new
					// AttachParameters(activity).PutDialogTheme(theme).PutPreferredPresentationStyle(PresentationStyle.Dialog).
					// The wrapper owns the returned local reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallObjectMethod  (Handle, id_putDialogTheme_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putDialogTheme", "(I)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached method ID for putDialogTheme(int), used in the exact-type path.
			/// </summary>
			static IntPtr id_putDialogTheme_I;
			static Delegate cb_putDialogTheme_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector letting a managed subclass override putDialogTheme for Java callers.
			/// </summary>
			static Delegate GetPutDialogTheme_IHandler ()
			{
				if (cb_putDialogTheme_I == null)
					cb_putDialogTheme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PutDialogTheme_I);
				return cb_putDialogTheme_I;
			}

			/// <summary>
			/// Java-side call with a raw int, so only the receiver needs wrapping. The managed
			/// result returns as a new local reference.
			/// </summary>
			static IntPtr n_PutDialogTheme_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PutDialogTheme (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.AttachParameters']/method[@name='putPreferredPresentationStyle' and count(parameter)=1 and parameter[1][@type='com.dalriro.android.marketing.DalriroBillboard.PresentationStyle']]"
			[Register ("putPreferredPresentationStyle", "(Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;", "GetPutPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_Handler")]
			public virtual unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters PutPreferredPresentationStyle (global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle p0)
			{
				// The enum argument needs a JNI reference. This local reference is deleted in the
				// outer finally, whichever branch returns or throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// The argument array is filled after the reference exists, so the JValue holds
					// the local handle passed to Java.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					
					// Cached lazily against class_ref, as for the other Put method.
					if (id_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_ == IntPtr.Zero)
						id_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_ = JNIEnv.GetMethodID (class_ref, "putPreferredPresentationStyle", "(Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;");

					try {
						// Uses the same dispatch rule as the getters, passing the enum reference
						// in __args on both paths.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallObjectMethod  (Handle, id_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_, __args), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "putPreferredPresentationStyle", "(Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;"), __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				} finally {
					// Frees the local reference slot created for the argument. Deleting it does
					// not affect a reference Java may have stored from the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached method ID for putPreferredPresentationStyle, used in the exact-type path.
			/// </summary>
			static IntPtr id_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_;
			/// <summary>
			/// Cached delegate for the putPreferredPresentationStyle connector.
			/// </summary>
			static Delegate cb_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_;
#pragma warning disable 0169
			/// <summary>
			/// Connector routing Java calls to a managed override of putPreferredPresentationStyle.
			/// </summary>
			static Delegate GetPutPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_Handler ()
			{
				if (cb_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_ == null)
					cb_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_);
				return cb_putPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_;
			}

			/// <summary>
			/// Wraps both the receiver and the enum argument as borrowed references, calls the
			/// managed method, and returns its result to Java as a new local reference.
			/// </summary>
			static IntPtr n_PutPreferredPresentationStyle_Lcom_dalriro_android_marketing_DalriroBillboard_PresentationStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __ret = __this.PutPreferredPresentationStyle (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions']"
		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard$Dimensions", DoNotGenerateAcw=true)]
		public class Dimensions : Java.Lang.Object {
			/// <summary>
			/// Class cache for Dimensions alone, filled by FindClass on first use.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard$Dimensions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Dimensions); }
			}

			/// <summary>
			/// Wraps an existing Java Dimensions object. This, and the protected constructor below,
			/// are the only constructors, so managed code reaches Dimensions through Java-produced
			/// instances or a subclass.
			/// </summary>
			protected Dimensions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// JNI field ID for the int field "height". The getter and setter share it, and
			/// whichever runs first fills it.
			/// </summary>
			static IntPtr height_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions']/field[@name='height']"
			[Register ("height")]
			public unsafe int Height {
				get {
					// Each read fetches the field straight from the Java object. No value is
					// cached on the managed side.
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					return JNIEnv.GetIntField (Handle, height_jfieldId);
				}
				set {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					try {
						// Writes the int into the Java field. For example, after Height = 480 a
						// read returns 480 unless Java changes the field meanwhile.
						JNIEnv.SetField (Handle, height_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// JNI field ID for the "layout" object field, shared by getter and setter.
			/// </summary>
			static IntPtr layout_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions']/field[@name='layout']"
			[Register ("layout")]
			public unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation Layout {
				get {
					if (layout_jfieldId == IntPtr.Zero)
						layout_jfieldId = JNIEnv.GetFieldID (class_ref, "layout", "Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;");
					// GetObjectField returns a local reference. Passing it with TransferLocalRef
					// lets GetObject take ownership and release it.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, layout_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (layout_jfieldId == IntPtr.Zero)
						layout_jfieldId = JNIEnv.GetFieldID (class_ref, "layout", "Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;");
					// The local reference for the value lives only for the SetField call. The Java
					// field keeps its own reference to the enum constant.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, layout_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// JNI field ID for the int field "width", shared by its getter and setter.
			/// </summary>
			static IntPtr width_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions']/field[@name='width']"
			[Register ("width")]
			public unsafe int Width {
				get {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					// Reads the current Java value on each access, as Height does.
					return JNIEnv.GetIntField (Handle, width_jfieldId);
				}
				set {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					try {
						// Writes straight into the Java object's "width" field.
						JNIEnv.SetField (Handle, width_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions']/constructor[@name='DalriroBillboard.Dimensions' and count(parameter)=3 and parameter[1][@type='com.dalriro.android.marketing.DalriroBillboard.Dimensions.LayoutOrientation'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;II)V", "")]
			protected Dimensions (global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This constructor is protected, so only subclasses reach it. The existing-handle
				// guard works as in the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					unsafe {
						// Three JValues follow the signature order: orientation, then two ints.
						// The array is built before the branch so both paths pass the same
						// arguments. For example, (LayoutOrientation.Landscape, 320, 50) gives
						// slots holding the Landscape reference, 320 and 50.
						JValue* __args = stackalloc JValue [3];
						__args [0] = new JValue (p0);
						__args [1] = new JValue (p1);
						__args [2] = new JValue (p2);
						// A managed subclass gets an instance of its own registered Java class,
						// built with the same three-argument signature.
						if (GetType () != typeof (Dimensions)) {
							SetHandle (
									JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;II)V", __args),
									JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;II)V", __args);
							return;
						}

						// Cached ID of the three-argument Java constructor of Dimensions.
						if (id_ctor_Lcom_dalriro_android_marketing_DalriroBillboard_Dimensions_LayoutOrientation_II == IntPtr.Zero)
							id_ctor_Lcom_dalriro_android_marketing_DalriroBillboard_Dimensions_LayoutOrientation_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;II)V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalriro_android_marketing_DalriroBillboard_Dimensions_LayoutOrientation_II, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalriro_android_marketing_DalriroBillboard_Dimensions_LayoutOrientation_II, __args);
					}
				} finally {
				}
			}

			/// <summary>
			/// Stores the Dimensions constructor ID after its first lookup.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalriro_android_marketing_DalriroBillboard_Dimensions_LayoutOrientation_II;

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions.LayoutOrientation']"
			[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation", DoNotGenerateAcw=true)]
			public sealed class LayoutOrientation : Java.Lang.Enum {
				/// <summary>
				/// Class cache for the nested Java enum LayoutOrientation.
				/// </summary>
				internal new static IntPtr java_class_handle;

				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (LayoutOrientation); }
				}

				/// <summary>
				/// The constructor is internal, so managed callers cannot make new orientations.
				/// They only get wrappers for Java constants through Landscape, Portrait or Values.
				/// </summary>
				internal LayoutOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Static field ID of the Landscape constant, looked up once.
				/// </summary>
				static IntPtr Landscape_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions.LayoutOrientation']/field[@name='Landscape']"
				[Register ("Landscape")]
				public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation Landscape {
					get {
						if (Landscape_jfieldId == IntPtr.Zero)
							Landscape_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Landscape", "Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;");
						// Reads the static field on every access and wraps the returned local
						// reference, taking ownership of it.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Landscape_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// Static field ID of the Portrait constant, looked up once.
				/// </summary>
				static IntPtr Portrait_jfieldId;
				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions.LayoutOrientation']/field[@name='Portrait']"
				[Register ("Portrait")]
				public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation Portrait {
					get {
						if (Portrait_jfieldId == IntPtr.Zero)
							Portrait_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Portrait", "Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;");
						// Portrait is fetched the same way as Landscape, from the Java static
						// field on each access.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Portrait_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions.LayoutOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				static IntPtr id_valueOf_Ljava_lang_String_;

				/// <summary>
				/// Cached ID of the Java enum's static values() method.
				/// </summary>
				static IntPtr id_values;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.Dimensions.LayoutOrientation']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;", "")]
				public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation[] Values ()
				{
					// values() is static, so it is resolved with GetStaticMethodID on class_ref
					// rather than on an instance.
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalriro/android/marketing/DalriroBillboard$Dimensions$LayoutOrientation;");
					try {
						// Calls values() and converts the returned Java array into a managed
						// LayoutOrientation[] of wrappers. The array reference is owned and
						// released through TransferLocalRef.
						return (global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalriro.Android.Marketing.DalriroBillboard.Dimensions.LayoutOrientation));
					} finally {
					}
				}

			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']"
		[Register ("com/dalriro/android/marketing/DalriroBillboard$Handler", "", "Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker")]
		public interface IHandler : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onAttach", "(Ljava/lang/String;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;", "GetOnAttach_Ljava_lang_String_Handler:Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker, DalmeFen")]
			global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters OnAttach (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']/method[@name='onDetach' and count(parameter)=0]"
			[Register ("onDetach", "()V", "GetOnDetachHandler:Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker, DalmeFen")]
			void OnDetach ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']/method[@name='onNextView' and count(parameter)=0]"
			[Register ("onNextView", "()V", "GetOnNextViewHandler:Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker, DalmeFen")]
			void OnNextView ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']/method[@name='onPurchases' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalriro.android.marketing.DalriroPurchase&gt;']]"
			[Register ("onPurchases", "(Ljava/util/List;)V", "GetOnPurchases_Ljava_util_List_Handler:Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker, DalmeFen")]
			void OnPurchases (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase> p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/interface[@name='DalriroBillboard.Handler']/method[@name='onRewards' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalriro.android.marketing.DalriroReward&gt;']]"
			[Register ("onRewards", "(Ljava/util/List;)V", "GetOnRewards_Ljava_util_List_Handler:Com.Dalriro.Android.Marketing.DalriroBillboard/IHandlerInvoker, DalmeFen")]
			void OnRewards (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroReward> p0);

		}

		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard$Handler", DoNotGenerateAcw=true)]
		internal partial class IHandlerInvoker : Java.Lang.Object, IHandler {

			/// <summary>
			/// Per-instance global reference to the wrapped object's own Java class, not the
			/// Handler interface. Method IDs below are resolved against it and cached per instance,
			/// because two invokers can wrap objects of different classes.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle that does not implement
			/// Handler throws before any wrapper is bound. The body then takes the object's class
			/// as a local reference, promotes it to a global one so it stays valid beyond the
			/// current JNI frame, and deletes the local reference.
			/// </summary>
			public IHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Class reference for the Handler interface, found once when the type initializes. It
			/// is used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard$Handler");

			/// <summary>
			/// Returns the per-instance concrete class rather than the interface, so runtime
			/// lookups use the class that actually implements the methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IHandlerInvoker); }
			}

			/// <summary>
			/// Turns a raw handle into an IHandler, either the existing managed peer or a new
			/// wrapper, as chosen by the runtime's GetObject.
			/// </summary>
			public static new IHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IHandler> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// IsInstanceOf checks assignability, including implemented interfaces. The error
				// message names the object's real class and the expected Handler interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalriro.android.marketing.DalriroBillboard.Handler"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once. Zeroing the field keeps a second
			/// Dispose from deleting it again, and the base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Cached delegate for the onAttach connector.
			/// </summary>
			static Delegate cb_onAttach_Ljava_lang_String_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector named in IHandler's Register attribute for onAttach. When a managed type
			/// implementing IHandler is exposed to Java, Java calls to onAttach reach n_OnAttach
			/// through the returned delegate.
			/// </summary>
			static Delegate GetOnAttach_Ljava_lang_String_Handler ()
			{
				if (cb_onAttach_Ljava_lang_String_ == null)
					cb_onAttach_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAttach_Ljava_lang_String_);
				return cb_onAttach_Ljava_lang_String_;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Java calls a managed IHandler here. GetString copies the Java string into a managed
			/// string without taking the reference. The returned AttachParameters goes back to Java
			/// as a new local reference.
			/// </summary>
			static IntPtr n_OnAttach_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters __ret = __this.OnAttach (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Per-instance method ID, resolved against this object's class_ref on the first call.
			/// </summary>
			IntPtr id_onAttach_Ljava_lang_String_;
			/// <summary>
			/// Managed call to a Java Handler. The string becomes a new Java string local
			/// reference, deleted in finally after the call, and the result is wrapped with
			/// TransferLocalRef.
			/// </summary>
			public global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters OnAttach (string p0)
			{
				if (id_onAttach_Ljava_lang_String_ == IntPtr.Zero)
					id_onAttach_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAttach", "(Ljava/lang/String;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallObjectMethod  (Handle, id_onAttach_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the onDetach connector.
			/// </summary>
			static Delegate cb_onDetach;
			#pragma warning disable 0169
			/// <summary>
			/// Connector binding Java's onDetach on a managed IHandler to n_OnDetach.
			/// </summary>
			static Delegate GetOnDetachHandler ()
			{
				if (cb_onDetach == null)
					cb_onDetach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetach);
				return cb_onDetach;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Finds the managed implementation of native__this and calls its OnDetach. There are
			/// no arguments to convert.
			/// </summary>
			static void n_OnDetach (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDetach ();
			}

			/// <summary>
			/// Per-instance method ID for onDetach.
			/// </summary>
			IntPtr id_onDetach;
			/// <summary>
			/// No arguments and no result, so no JNI references are created or freed around the
			/// call.
			/// </summary>
			public void OnDetach ()
			{
				if (id_onDetach == IntPtr.Zero)
					id_onDetach = JNIEnv.GetMethodID (class_ref, "onDetach", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDetach);
			}

			/// <summary>
			/// Cached delegate for the onNextView connector.
			/// </summary>
			static Delegate cb_onNextView;
			#pragma warning disable 0169
			/// <summary>
			/// Connector binding Java's onNextView on a managed IHandler to n_OnNextView.
			/// </summary>
			static Delegate GetOnNextViewHandler ()
			{
				if (cb_onNextView == null)
					cb_onNextView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNextView);
				return cb_onNextView;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Forwards Java's onNextView to the managed implementation, borrowing the receiver
			/// reference.
			/// </summary>
			static void n_OnNextView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNextView ();
			}

			/// <summary>
			/// Per-instance method ID for onNextView.
			/// </summary>
			IntPtr id_onNextView;
			/// <summary>
			/// Calls the Java object's onNextView directly through the cached ID, as OnDetach does.
			/// </summary>
			public void OnNextView ()
			{
				if (id_onNextView == IntPtr.Zero)
					id_onNextView = JNIEnv.GetMethodID (class_ref, "onNextView", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onNextView);
			}

			/// <summary>
			/// Cached delegate for the onPurchases connector.
			/// </summary>
			static Delegate cb_onPurchases_Ljava_util_List_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector binding Java's onPurchases(List) on a managed IHandler to
			/// n_OnPurchases_Ljava_util_List_.
			/// </summary>
			static Delegate GetOnPurchases_Ljava_util_List_Handler ()
			{
				if (cb_onPurchases_Ljava_util_List_ == null)
					cb_onPurchases_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchases_Ljava_util_List_);
				return cb_onPurchases_Ljava_util_List_;
			}
			#pragma warning restore 0169

			/// <summary>
			/// The Java list is wrapped as a JavaList&lt;IDalriroPurchase&gt; over the Java object,
			/// borrowing the reference, and passed to the managed OnPurchases.
			/// </summary>
			static void n_OnPurchases_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase> p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPurchases (p0);
			}

			/// <summary>
			/// Per-instance method ID for onPurchases.
			/// </summary>
			IntPtr id_onPurchases_Ljava_util_List_;
			public void OnPurchases (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase> p0)
			{
				if (id_onPurchases_Ljava_util_List_ == IntPtr.Zero)
					id_onPurchases_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPurchases", "(Ljava/util/List;)V");
				// Produces a local reference to a Java list for the managed list. It is deleted in
				// finally once onPurchases returns.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase>.ToLocalJniHandle (p0);
				try {
					JNIEnv.CallVoidMethod  (Handle, id_onPurchases_Ljava_util_List_, new JValue (native_p0));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for the onRewards connector.
			/// </summary>
			static Delegate cb_onRewards_Ljava_util_List_;
			#pragma warning disable 0169
			/// <summary>
			/// Connector binding Java's onRewards(List) on a managed IHandler to
			/// n_OnRewards_Ljava_util_List_.
			/// </summary>
			static Delegate GetOnRewards_Ljava_util_List_Handler ()
			{
				if (cb_onRewards_Ljava_util_List_ == null)
					cb_onRewards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRewards_Ljava_util_List_);
				return cb_onRewards_Ljava_util_List_;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Works like n_OnPurchases_Ljava_util_List_, with IDalriroReward elements in the
			/// wrapped Java list.
			/// </summary>
			static void n_OnRewards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroReward> p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroReward>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRewards (p0);
			}

			/// <summary>
			/// Per-instance method ID for onRewards.
			/// </summary>
			IntPtr id_onRewards_Ljava_util_List_;
			public void OnRewards (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroReward> p0)
			{
				if (id_onRewards_Ljava_util_List_ == IntPtr.Zero)
					id_onRewards_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRewards", "(Ljava/util/List;)V");
				// The list argument is converted to a Java list local reference, which is freed in
				// finally after the call, as in OnPurchases.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroReward>.ToLocalJniHandle (p0);
				try {
					JNIEnv.CallVoidMethod  (Handle, id_onRewards_Ljava_util_List_, new JValue (native_p0));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']"
		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboard$PresentationStyle", DoNotGenerateAcw=true)]
		public sealed class PresentationStyle : Java.Lang.Enum {
			/// <summary>
			/// Class cache for the PresentationStyle Java enum.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Resolves the nested enum class; its static fields and values() are read through this
			/// reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboard$PresentationStyle", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PresentationStyle); }
			}

			/// <summary>
			/// Internal, so managed code cannot create PresentationStyle values. They come only
			/// from the Java constants.
			/// </summary>
			internal PresentationStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static field ID of the Dialog constant, looked up once.
			/// </summary>
			static IntPtr Dialog_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']/field[@name='Dialog']"
			[Register ("Dialog")]
			public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle Dialog {
				get {
					if (Dialog_jfieldId == IntPtr.Zero)
						Dialog_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Dialog", "Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;");
					// Reads the static field on every access and takes ownership of the returned
					// local reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Dialog_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID of the Fullscreen constant, looked up once.
			/// </summary>
			static IntPtr Fullscreen_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']/field[@name='Fullscreen']"
			[Register ("Fullscreen")]
			public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle Fullscreen {
				get {
					if (Fullscreen_jfieldId == IntPtr.Zero)
						Fullscreen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Fullscreen", "Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;");
					// Reads Fullscreen from its Java static field, as Dialog does.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Fullscreen_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static field ID of the None constant, looked up once.
			/// </summary>
			static IntPtr None_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']/field[@name='None']"
			[Register ("None")]
			public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle None {
				get {
					if (None_jfieldId == IntPtr.Zero)
						None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;");
					// None is read from the Java static field on each access. It is a Java enum
					// constant, not a C# null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, None_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			static IntPtr id_valueOf_Ljava_lang_String_;

			/// <summary>
			/// Cached ID of the static values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboard.PresentationStyle']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;", "")]
			public static unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle[] Values ()
			{
				// Resolved as a static method on class_ref the first time Values is called.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalriro/android/marketing/DalriroBillboard$PresentationStyle;");
				try {
					// Converts the Java array from values() into a managed PresentationStyle[],
					// taking ownership of the array's local reference.
					return (global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalriro.Android.Marketing.DalriroBillboard.PresentationStyle));
				} finally {
				}
			}

		}

	}
}
