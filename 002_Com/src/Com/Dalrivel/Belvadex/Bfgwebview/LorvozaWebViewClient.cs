/*
 * Wraps a Java `WebViewClient` subclass that is built with, and can later be given, a listener.
 * The listener has three callbacks: page load finished, error received, and close requested. The
 * outer class creates the Java object and forwards `setOnWebClientInteractionListener`, and Java
 * can call a managed override of that method through a static connector.
 * `IOnWebClientInteractionInvoker` runs in both directions. It wraps a Java listener object so
 * managed code can call its three methods, and its static connectors let Java invoke a managed
 * implementation of the interface. The class handle and the method IDs of the outer class are
 * cached in static fields. Each invoker instead holds its own global reference to its object's
 * class and its own method IDs.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgwebview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebViewClient']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient", DoNotGenerateAcw=true)]
	public class LorvozaWebViewClient : global::Android.Webkit.WebViewClient {
		/// <summary>
		/// Class handle cached through `ref` on the first `class_ref` read and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class and managed type that `SetOnWebClientInteractionListener` compares
		/// against when choosing virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaWebViewClient); }
		}

		/// <summary>
		/// Wraps an existing Java object. `transfer` decides whether this wrapper owns the passed
		/// reference.
		/// </summary>
		protected LorvozaWebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebViewClient']/constructor[@name='lorvozaWebViewClient' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.bfgwebview.lorvozaWebViewClient.OnWebClientInteraction']]"
		[Register (".ctor", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", "")]
		public unsafe LorvozaWebViewClient (global::Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient.IOnWebClientInteraction p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the listener as the single constructor argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created through its own Java type, found from `GetType()` and
			// the signature, instead of through the cached constructor ID.
			if (GetType () != typeof (LorvozaWebViewClient)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is bound, so callbacks made
				// during construction find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", __args);
				return;
			}

			// The constructor ID is resolved once and then reused for every construction of the
			// exact class.
			if (id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ == IntPtr.Zero)
				id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_, __args);
		}

		/// <summary>
		/// Delegate built on first request and reused for every later registration.
		/// </summary>
		static Delegate cb_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute of `SetOnWebClientInteractionListener`. The runtime
		/// calls it by that name to get the native callback.
		/// </summary>
		static Delegate GetSetOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_Handler ()
		{
			if (cb_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ == null)
				cb_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_);
			return cb_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_;
		}

		/// <summary>
		/// Java calls this when `setOnWebClientInteractionListener` is invoked on an object with a
		/// managed peer. Both the target and the listener are fetched without taking ownership. A
		/// Java listener with no managed peer comes back as an `IOnWebClientInteractionInvoker`,
		/// the type named in the interface's `Register` attribute.
		/// </summary>
		static void n_SetOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LorvozaWebViewClient __this = global::Java.Lang.Object.GetObject<LorvozaWebViewClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient.IOnWebClientInteraction p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient.IOnWebClientInteraction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnWebClientInteractionListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebViewClient']/method[@name='setOnWebClientInteractionListener' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.bfgwebview.lorvozaWebViewClient.OnWebClientInteraction']]"
		[Register ("setOnWebClientInteractionListener", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V", "GetSetOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_Handler")]
		public virtual unsafe void SetOnWebClientInteractionListener (global::Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient.IOnWebClientInteraction p0)
		{
			// Method ID cached statically and used only on the exact-class path.
			if (id_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ == IntPtr.Zero)
				id_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_ = JNIEnv.GetMethodID (class_ref, "setOnWebClientInteractionListener", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The exact class dispatches virtually. A subclass calls this Java class's own
			// implementation non-virtually, so `base.SetOnWebClientInteractionListener` inside a
			// managed override does not re-enter that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnWebClientInteractionListener_Lcom_dalrivel_belvadex_bfgwebview_lorvozaWebViewClient_OnWebClientInteraction_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnWebClientInteractionListener", "(Lcom/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction;)V"), __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.bfgwebview']/class[@name='lorvozaWebViewClient']/interface[@name='lorvozaWebViewClient.OnWebClientInteraction']"
		[Register ("com/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction", "", "Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient/IOnWebClientInteractionInvoker")]
		public interface IOnWebClientInteraction : IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// Each Register entry names a handler on the invoker type in the TalriTia assembly;
			/// renaming that type or the assembly breaks the binding at registration time.
			/// </summary>
			[Register ("onPageLoadFinishedNotification", "(Landroid/webkit/WebView;)V", "GetOnPageLoadFinishedNotification_Landroid_webkit_WebView_Handler:Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient/IOnWebClientInteractionInvoker, TalriTia")]
			void OnPageLoadFinishedNotification (global::Android.Webkit.WebView p0);

			/// <summary>
			/// The handler string joins a static method name and its declaring type with a colon.
			/// The runtime uses it to bind the Java `onReceivedError` to the managed connector.
			/// </summary>
			[Register ("onReceivedError", "(Landroid/webkit/WebView;)V", "GetOnReceivedError_Landroid_webkit_WebView_Handler:Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient/IOnWebClientInteractionInvoker, TalriTia")]
			void OnReceivedError (global::Android.Webkit.WebView p0);

			/// <summary>
			/// The `()V` signature means no arguments. Its connector delegate therefore takes only
			/// the JNI environment and the target.
			/// </summary>
			[Register ("onWebViewRequestsClose", "()V", "GetOnWebViewRequestsCloseHandler:Com.Dalrivel.Belvadex.Bfgwebview.LorvozaWebViewClient/IOnWebClientInteractionInvoker, TalriTia")]
			void OnWebViewRequestsClose ();
		}

		/// <summary>
		/// Wraps any Java object that implements the listener interface, so managed code can call
		/// it through `IOnWebClientInteraction`.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction", DoNotGenerateAcw=true)]
		internal class IOnWebClientInteractionInvoker : global::Java.Lang.Object, IOnWebClientInteraction {

			/// <summary>
			/// Handle to the interface itself, used only by `Validate`. It is a different value
			/// from the instance field `class_ref`, which holds the wrapped object's concrete
			/// class.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/bfgwebview/lorvozaWebViewClient$OnWebClientInteraction");

			/// <summary>
			/// Unlike the outer class, this `ThresholdClass` returns a per-instance value, the
			/// concrete class captured in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnWebClientInteractionInvoker); }
			}

			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer of `handle` when there is one. Otherwise it
			/// returns a new wrapper.
			/// </summary>
			public static IOnWebClientInteraction GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnWebClientInteraction> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface therefore raises `InvalidCastException`, with its real class
			/// name, and is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.bfgwebview.lorvozaWebViewClient.OnWebClientInteraction"));
				return handle;
			}
			
			/// <summary>
			/// Frees the global class reference and zeroes the field. A second `Dispose` then finds
			/// zero and does not delete the reference again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// `GetObjectClass` returns a local reference, which is valid only in the current
			/// native frame. It is promoted to a global reference so it can serve every later call,
			/// and the local one is deleted at once.
			/// </summary>
			public IOnWebClientInteractionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Created on first request and kept for every later registration of
			/// `onPageLoadFinishedNotification`.
			/// </summary>
			static Delegate cb_onPageLoadFinishedNotification_Landroid_webkit_WebView_;
#pragma warning disable 0169
			static Delegate GetOnPageLoadFinishedNotification_Landroid_webkit_WebView_Handler ()
			{
				if (cb_onPageLoadFinishedNotification_Landroid_webkit_WebView_ == null)
					cb_onPageLoadFinishedNotification_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageLoadFinishedNotification_Landroid_webkit_WebView_);
				return cb_onPageLoadFinishedNotification_Landroid_webkit_WebView_;
			}

			/// <summary>
			/// Entry point when Java calls `onPageLoadFinishedNotification` on a managed
			/// implementation. It converts the target and the `WebView` without taking ownership
			/// and calls the interface method.
			/// </summary>
			static void n_OnPageLoadFinishedNotification_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				LorvozaWebViewClient.IOnWebClientInteraction __this = global::Java.Lang.Object.GetObject<LorvozaWebViewClient.IOnWebClientInteraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPageLoadFinishedNotification (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because the ID is resolved against this object's own
			/// concrete class, which can differ between invokers.
			/// </summary>
			IntPtr id_onPageLoadFinishedNotification_Landroid_webkit_WebView_;
			public unsafe void OnPageLoadFinishedNotification (global::Android.Webkit.WebView p0)
			{
				if (id_onPageLoadFinishedNotification_Landroid_webkit_WebView_ == IntPtr.Zero)
					id_onPageLoadFinishedNotification_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onPageLoadFinishedNotification", "(Landroid/webkit/WebView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual JNI call, so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPageLoadFinishedNotification_Landroid_webkit_WebView_, __args);
			}

			/// <summary>
			/// Delegate for `onReceivedError`, built once and reused.
			/// </summary>
			static Delegate cb_onReceivedError_Landroid_webkit_WebView_;
#pragma warning disable 0169
			static Delegate GetOnReceivedError_Landroid_webkit_WebView_Handler ()
			{
				if (cb_onReceivedError_Landroid_webkit_WebView_ == null)
					cb_onReceivedError_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedError_Landroid_webkit_WebView_);
				return cb_onReceivedError_Landroid_webkit_WebView_;
			}

			/// <summary>
			/// Forwards a Java `onReceivedError` to the managed implementation, converting the
			/// target and the `WebView` without taking ownership.
			/// </summary>
			static void n_OnReceivedError_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				LorvozaWebViewClient.IOnWebClientInteraction __this = global::Java.Lang.Object.GetObject<LorvozaWebViewClient.IOnWebClientInteraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnReceivedError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-invoker ID, resolved on first use against this object's concrete class.
			/// </summary>
			IntPtr id_onReceivedError_Landroid_webkit_WebView_;
			public unsafe void OnReceivedError (global::Android.Webkit.WebView p0)
			{
				if (id_onReceivedError_Landroid_webkit_WebView_ == IntPtr.Zero)
					id_onReceivedError_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onReceivedError", "(Landroid/webkit/WebView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceivedError_Landroid_webkit_WebView_, __args);
			}

			/// <summary>
			/// Delegate for the no-argument close callback. Its type has two parameters because
			/// there is no `WebView` to pass.
			/// </summary>
			static Delegate cb_onWebViewRequestsClose;
#pragma warning disable 0169
			static Delegate GetOnWebViewRequestsCloseHandler ()
			{
				if (cb_onWebViewRequestsClose == null)
					cb_onWebViewRequestsClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnWebViewRequestsClose);
				return cb_onWebViewRequestsClose;
			}

			/// <summary>
			/// Forwards a Java `onWebViewRequestsClose` to the managed implementation. Only the
			/// target needs converting.
			/// </summary>
			static void n_OnWebViewRequestsClose (IntPtr jnienv, IntPtr native__this)
			{
				LorvozaWebViewClient.IOnWebClientInteraction __this = global::Java.Lang.Object.GetObject<LorvozaWebViewClient.IOnWebClientInteraction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnWebViewRequestsClose ();
			}
#pragma warning restore 0169

			IntPtr id_onWebViewRequestsClose;
			/// <summary>
			/// With no arguments there is no `JValue` array, so this method needs no `unsafe`
			/// block.
			/// </summary>
			public void OnWebViewRequestsClose ()
			{
				if (id_onWebViewRequestsClose == IntPtr.Zero)
					id_onWebViewRequestsClose = JNIEnv.GetMethodID (class_ref, "onWebViewRequestsClose", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWebViewRequestsClose);
			}

		}
	}
}
