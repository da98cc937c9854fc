/*
 * Binds the Java DalriroBillboardHandlers class and its nested abstract SimpleHandler, which
 * implements DalriroBillboard.IHandler. When Java invokes onAttach, onDetach, onNextView,
 * onPurchases or onRewards on a managed subclass, the matching n_ method finds the managed peer,
 * converts the JNI arguments and calls the C# member. When C# calls the virtual members on the
 * base, they forward to the Java implementation, switching to a nonvirtual call when a subclass is
 * involved. SimpleHandlerInvoker covers Java handler objects with no managed subclass by
 * forwarding the abstract OnAttach over JNI. Method IDs and callback delegates are cached in
 * static fields on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers']"
	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboardHandlers", DoNotGenerateAcw=true)]
	public sealed partial class DalriroBillboardHandlers : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboardHandlers", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroBillboardHandlers); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object it already holds; because it is internal,
		/// outside code builds instances only through the public constructor.
		/// </summary>
		internal DalriroBillboardHandlers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers']/constructor[@name='DalriroBillboardHandlers' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DalriroBillboardHandlers ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so a peer being attached to an existing
			// Java object does not create another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (DalriroBillboardHandlers)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument Java constructor ID is cached on first use, and TransferLocalRef
				// lets SetHandle take over the local reference that StartCreateInstance returns.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_forDefault_Landroid_app_Activity_;
		static IntPtr id_forDialog_Landroid_app_Activity_;
		static IntPtr id_forFullscreen_Landroid_app_Activity_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']"
		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboardHandlers$SimpleHandler", DoNotGenerateAcw=true)]
		public abstract partial class SimpleHandler : global::Java.Lang.Object, global::Com.Dalriro.Android.Marketing.DalriroBillboard.IHandler {
			/// <summary>
			/// Shadows the outer class_ref with "new" so members of the nested type resolve the
			/// nested Java class, not DalriroBillboardHandlers.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The dollar sign joins the outer and nested class names, which is how JNI
					// names a nested Java class; this lookup fills its own cache slot, separate
					// from the outer class's.
					return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroBillboardHandlers$SimpleHandler", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType mark where the Java binding ends, and the virtual
			/// members below compare GetType() with ThresholdType to decide how to call Java.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DalriroBillboardHandlers.SimpleHandler); }
			}

			/// <summary>
			/// Wraps an existing Java reference; the runtime uses it, and so does
			/// SimpleHandlerInvoker through its base call.
			/// </summary>
			protected SimpleHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Landroid_app_Activity_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onAttach", "(Ljava/lang/String;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;", "GetOnAttach_Ljava_lang_String_Handler")]
			public abstract global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters OnAttach (string p0);

			static Delegate cb_onDetach;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is built on first request and kept in a static field, so every
			/// registration gets the same instance and it stays reachable while Java may call it.
			/// </summary>
			static Delegate GetOnDetachHandler ()
			{
				if (cb_onDetach == null)
					cb_onDetach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDetach);
				return cb_onDetach;
			}

			static void n_OnDetach (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed object bound to the Java receiver without taking ownership of
				// the receiver reference, then dispatches to OnDetach, which a subclass may have
				// overridden.
				global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDetach ();
			}
#pragma warning restore 0169

			static IntPtr id_onDetach;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']/method[@name='onDetach' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onDetach", "()V", "GetOnDetachHandler")]
			public virtual unsafe void OnDetach ()
			{
				if (id_onDetach == IntPtr.Zero)
					id_onDetach = JNIEnv.GetMethodID (class_ref, "onDetach", "()V");
				try {
					// When GetType() is a managed subclass, a virtual JNI call would land in that
					// subclass's Java class and call straight back into its C# override, looping
					// whenever the override calls base.OnDetach(). The nonvirtual call runs the
					// Java implementation on ThresholdClass instead. The method ID for that branch
					// is looked up on every call and is not cached.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onDetach);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDetach", "()V"));
				} finally {
				}
			}

			static Delegate cb_onNextView;
#pragma warning disable 0169
			/// <summary>
			/// This is named as the connector in OnNextView's Register attribute, which is how the
			/// runtime finds the callback for Java's onNextView.
			/// </summary>
			static Delegate GetOnNextViewHandler ()
			{
				if (cb_onNextView == null)
					cb_onNextView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNextView);
				return cb_onNextView;
			}

			static void n_OnNextView (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Follows the same pattern as n_OnDetach, forwarding to OnNextView.
				__this.OnNextView ();
			}
#pragma warning restore 0169

			static IntPtr id_onNextView;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']/method[@name='onNextView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("onNextView", "()V", "GetOnNextViewHandler")]
			public virtual unsafe void OnNextView ()
			{
				if (id_onNextView == IntPtr.Zero)
					id_onNextView = JNIEnv.GetMethodID (class_ref, "onNextView", "()V");
				try {
					// Makes the same virtual or nonvirtual choice as OnDetach, for the same
					// reason.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onNextView);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onNextView", "()V"));
				} finally {
				}
			}

			static Delegate cb_onPurchases_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnPurchases_Ljava_util_List_Handler ()
			{
				if (cb_onPurchases_Ljava_util_List_ == null)
					cb_onPurchases_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchases_Ljava_util_List_);
				return cb_onPurchases_Ljava_util_List_;
			}

			static void n_OnPurchases_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java list in a managed IList without taking ownership, since the
				// reference belongs to Java for the length of the callback; elements are read as
				// IDalriroPurchase.
				global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase> p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPurchases (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPurchases_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']/method[@name='onPurchases' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalriro.android.marketing.DalriroPurchase&gt;']]"
			[global::Android.Runtime.Register ("onPurchases", "(Ljava/util/List;)V", "GetOnPurchases_Ljava_util_List_Handler")]
			public virtual unsafe void OnPurchases (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase> p0)
			{
				if (id_onPurchases_Ljava_util_List_ == IntPtr.Zero)
					id_onPurchases_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onPurchases", "(Ljava/util/List;)V");
				// Builds a Java list reference from the managed list so it can be passed as the
				// single JNI argument.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase>.ToLocalJniHandle (p0);
				try {
					// One argument slot is allocated on the stack, so each call avoids a heap
					// array.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onPurchases_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPurchases", "(Ljava/util/List;)V"), __args);
				} finally {
					// For a non-null list, the list's JNI handle is marked invalid and the local
					// reference is deleted, so the managed list is not left pointing at a freed
					// reference.
					if (p0 != null) {
						global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroPurchase>.SetJniHandleInvalid (p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static Delegate cb_onRewards_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnRewards_Ljava_util_List_Handler ()
			{
				if (cb_onRewards_Ljava_util_List_ == null)
					cb_onRewards_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRewards_Ljava_util_List_);
				return cb_onRewards_Ljava_util_List_;
			}

			static void n_OnRewards_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Handles the list the same way as n_OnPurchases_Ljava_util_List_, but reads
				// elements as IDalriroReward.
				global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroReward> p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroReward>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnRewards (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onRewards_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroBillboardHandlers.SimpleHandler']/method[@name='onRewards' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dalriro.android.marketing.DalriroReward&gt;']]"
			[global::Android.Runtime.Register ("onRewards", "(Ljava/util/List;)V", "GetOnRewards_Ljava_util_List_Handler")]
			public virtual unsafe void OnRewards (global::System.Collections.Generic.IList<global::Com.Dalriro.Android.Marketing.IDalriroReward> p0)
			{
				if (id_onRewards_Ljava_util_List_ == IntPtr.Zero)
					id_onRewards_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRewards", "(Ljava/util/List;)V");
				// Passes and releases the reward list exactly as OnPurchases does with the
				// purchase list.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroReward>.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onRewards_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRewards", "(Ljava/util/List;)V"), __args);
				} finally {
					if (p0 != null) {
						global::Android.Runtime.JavaList<global::Com.Dalriro.Android.Marketing.IDalriroReward>.SetJniHandleInvalid (p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			static Delegate cb_onAttach_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnAttach_Ljava_lang_String_Handler ()
			{
				if (cb_onAttach_Ljava_lang_String_ == null)
					cb_onAttach_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAttach_Ljava_lang_String_);
				return cb_onAttach_Ljava_lang_String_;
			}

			static IntPtr n_OnAttach_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboardHandlers.SimpleHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle creates a new local reference to the returned AttachParameters,
				// and Java receives it as the method's return value.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnAttach (p0));
				return __ret;
			}
#pragma warning restore 0169

		}

		[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroBillboardHandlers$SimpleHandler", DoNotGenerateAcw=true)]
		internal partial class SimpleHandlerInvoker : DalriroBillboardHandlers.SimpleHandler {

			public SimpleHandlerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Because this returns the invoker's own type, GetType() equals ThresholdType for
			/// invoker instances. The inherited OnDetach, OnNextView, OnPurchases and OnRewards
			/// therefore take the virtual CallVoidMethod path straight to the Java object.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (SimpleHandlerInvoker); }
			}

			static IntPtr id_onAttach_Ljava_lang_String_;
			public override unsafe global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters OnAttach (string p0)
			{
				// Here class_ref resolves to SimpleHandler's shadowing property, so the ID is
				// looked up on the nested Java class.
				if (id_onAttach_Ljava_lang_String_ == IntPtr.Zero)
					id_onAttach_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAttach", "(Ljava/lang/String;)Lcom/dalriro/android/marketing/DalriroBillboard$AttachParameters;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The returned local reference goes to GetObject with TransferLocalRef, so it
					// needs no explicit delete; only the argument string is freed in the finally
					// block.
					return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroBillboard.AttachParameters> (JNIEnv.CallObjectMethod  (Handle, id_onAttach_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}

}
