/*
 * Exposes the Java WalletFragment class to .NET through JNI: each member looks up a Java class or
 * method handle on first use, caches it, and forwards its arguments to the Java object behind
 * Handle. State-change callbacks travel two ways. Managed code subscribes through the StateChanged
 * event, which installs an IOnStateChangedListenerImplementor as the Java listener and raises the
 * event when Java calls it. A Java listener object reaching managed code is wrapped by
 * IOnStateChangedListenerInvoker, whose native callback also routes Java calls into managed
 * listener implementations. StateChangedEventArgs passes the four callback arguments to event
 * handlers unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Wallet.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragment", DoNotGenerateAcw=true)]
	public sealed partial class WalletFragment : global::Android.App.Fragment {
		/// <summary>
		/// Cache for the Java class handle, filled by FindClass the first time class_ref is read
		/// and reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalletFragment); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		internal WalletFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/constructor[@name='WalletFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WalletFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the instance was bound to a Java object before this
			// body ran; creating a second Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (WalletFragment)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor method ID belongs to the class, so one static cache serves every
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation has two steps: allocate the Java object, then run its no-argument
			// constructor. TransferLocalRef lets the wrapper take over the local reference the
			// allocation returns.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method IDs in this class are cached in static fields and looked up with GetMethodID only
		/// while the field is still zero.
		/// </summary>
		static IntPtr id_getState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='getState' and count(parameter)=0]"
		public Int32 State {
			[Register ("getState", "()I", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
				// Returns the int the Java getter produces, with no mapping or range check on the
				// managed side.
				return JNIEnv.CallIntMethod (Handle, id_getState);
			}
		}

		static IntPtr id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.fragment.WalletFragmentInitParams']]"
		[Register ("initialize", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentInitParams;)V", "")]
		public void Initialize (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentInitParams p0)
		{
			if (id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_ == IntPtr.Zero)
				id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentInitParams;)V");
			// The parameter is wrapped in a JValue so it goes to Java as an object reference.
			JNIEnv.CallVoidMethod  (Handle, id_initialize_Lcom_google_android_gms_wallet_fragment_WalletFragmentInitParams_, new JValue (p0));
		}

		static IntPtr id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.fragment.WalletFragmentOptions']]"
		[Register ("newInstance", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;)Lcom/google/android/gms/wallet/fragment/WalletFragment;", "")]
		public static unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment NewInstance (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions p0)
		{
			if (id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_ == IntPtr.Zero)
				id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;)Lcom/google/android/gms/wallet/fragment/WalletFragment;");
			// The Java call returns a local reference; GetObject wraps it as a WalletFragment and
			// takes ownership of that reference through TransferLocalRef.
			return Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lcom_google_android_gms_wallet_fragment_WalletFragmentOptions_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)V", "")]
		public void SetEnabled (bool p0)
		{
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
			// The bool goes to Java as a JNI boolean argument of the "(Z)V" method.
			JNIEnv.CallVoidMethod  (Handle, id_setEnabled_Z, new JValue (p0));
		}

		static IntPtr id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='setOnStateChangedListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.fragment.WalletFragment.OnStateChangedListener']]"
		[Register ("setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener;)V", "")]
		public void SetOnStateChangedListener (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener p0)
		{
			if (id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_ == IntPtr.Zero)
				id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnStateChangedListener", "(Lcom/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener;)V");
			JNIEnv.CallVoidMethod  (Handle, id_setOnStateChangedListener_Lcom_google_android_gms_wallet_fragment_WalletFragment_OnStateChangedListener_, new JValue (p0));
		}

		static IntPtr id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='updateMaskedWallet' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.MaskedWallet']]"
		[Register ("updateMaskedWallet", "(Lcom/google/android/gms/wallet/MaskedWallet;)V", "")]
		public void UpdateMaskedWallet (global::Android.Gms.Wallet.MaskedWallet p0)
		{
			if (id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_ == IntPtr.Zero)
				id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_ = JNIEnv.GetMethodID (class_ref, "updateMaskedWallet", "(Lcom/google/android/gms/wallet/MaskedWallet;)V");
			// Forwards the wallet object to the Java method as it is; any result shows up only
			// through the Java side.
			JNIEnv.CallVoidMethod  (Handle, id_updateMaskedWallet_Lcom_google_android_gms_wallet_MaskedWallet_, new JValue (p0));
		}

		static IntPtr id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/method[@name='updateMaskedWalletRequest' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.MaskedWalletRequest']]"
		[Register ("updateMaskedWalletRequest", "(Lcom/google/android/gms/wallet/MaskedWalletRequest;)V", "")]
		public void UpdateMaskedWalletRequest (global::Android.Gms.Wallet.MaskedWalletRequest p0)
		{
			if (id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_ == IntPtr.Zero)
				id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_ = JNIEnv.GetMethodID (class_ref, "updateMaskedWalletRequest", "(Lcom/google/android/gms/wallet/MaskedWalletRequest;)V");
			JNIEnv.CallVoidMethod  (Handle, id_updateMaskedWalletRequest_Lcom_google_android_gms_wallet_MaskedWalletRequest_, new JValue (p0));
		}

		/// <summary>
		/// Holds the implementor the StateChanged event installed, weakly so this field alone does
		/// not keep it alive; EventHelper reads and replaces it on add and remove.
		/// </summary>
		WeakReference weak_implementor_SetOnStateChangedListener;

		public event EventHandler<StateChangedEventArgs> StateChanged {
			add {
				// Reuses the implementor from the weak reference when it is still alive; otherwise
				// it builds one with __CreateIOnStateChangedListenerImplementor and registers it
				// through SetOnStateChangedListener. Either way the last lambda adds the handler
				// to its multicast Handler.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener, global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListenerImplementor> (
						ref weak_implementor_SetOnStateChangedListener,
						__CreateIOnStateChangedListenerImplementor,
						SetOnStateChangedListener,
						(__h) => { __h.Handler += value; });
			}
			remove {
				// Removes the handler from the implementor, then uses __IsEmpty to see whether any
				// handler remains; if none do, the Java listener is cleared by passing null to
				// SetOnStateChangedListener.
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener, global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListenerImplementor>(
						ref weak_implementor_SetOnStateChangedListener,
						global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListenerImplementor.__IsEmpty,
						(__v) => SetOnStateChangedListener (null),
						(__h) => { __h.Handler -= value; });
			}
		}

		/// <summary>
		/// Passes this fragment as the sender, so handlers receive the subscribing fragment as
		/// sender and the callback's own fragment argument as P0.
		/// </summary>
		IOnStateChangedListenerImplementor __CreateIOnStateChangedListenerImplementor ()
		{
			return new IOnStateChangedListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/interface[@name='WalletFragment.OnStateChangedListener']"
		[Register ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener", DoNotGenerateAcw=true)]
		internal partial class IOnStateChangedListenerInvoker : global::Java.Lang.Object, IOnStateChangedListener {

			/// <summary>
			/// Looked up once when the type initializes; Validate checks every wrapped handle
			/// against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener");
			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, owned by this
			/// instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IOnStateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnStateChangedListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor because it is called in the base argument list,
				// so a handle of the wrong Java type throws InvalidCastException before any
				// wrapper state exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.wallet.fragment.WalletFragment.OnStateChangedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing the field after deleting makes a second Dispose skip the delete rather
				// than free the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only for the current
				// native call, so it is promoted to a global reference and the local one deleted
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the object's runtime class rather than the interface class, so method IDs
			/// are looked up on the concrete Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStateChangedListenerInvoker); }
			}

			static Delegate cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the native callback delegate once and caches it;
			/// JNINativeWrapper.CreateDelegate wraps n_OnStateChanged so it can be called from Java
			/// through JNI.
			/// </summary>
			static Delegate GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_Handler ()
			{
				if (cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ == null)
					cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr /*env*/, IntPtr /*native__this*/, IntPtr /*native_p0*/, int /*p1*/, int /*p2*/, IntPtr /*native_p3*/>) n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_);
				return cb_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;
			}

			/// <summary>
			/// Entry point when Java calls onStateChanged on a managed implementation: it turns
			/// each raw JNI handle into its managed wrapper and calls the interface method on the
			/// managed object.
			/// </summary>
			static void n_OnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
			{
				// DoNotTransfer is used for every handle because the references belong to the JNI
				// caller, not to these wrappers.
				global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment.IOnStateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnStateChanged (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance rather than statically because it is looked up on this
			/// instance's class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_;
			public unsafe void OnStateChanged (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0, int p1, int p2, global::Android.OS.Bundle p3)
			{
				if (id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ == IntPtr.Zero)
					id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Lcom/google/android/gms/wallet/fragment/WalletFragment;IILandroid/os/Bundle;)V");
				// Sends all four arguments to the wrapped Java listener in the order of the
				// "(…;IILandroid/os/Bundle;)V" signature.
				JNIEnv.CallVoidMethod (Handle, id_onStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

		}

		public partial class StateChangedEventArgs : global::System.EventArgs {

			public StateChangedEventArgs (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0, int p1, int p2, global::Android.OS.Bundle p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0;
			public global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment P0 {
				get { return p0; }
			}

			int p1;
			public int P1 {
				get { return p1; }
			}

			int p2;
			public int P2 {
				get { return p2; }
			}

			global::Android.OS.Bundle p3;
			public global::Android.OS.Bundle P3 {
				get { return p3; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/android/gms/wallet/fragment/WalletFragment_OnStateChangedListenerImplementor")]
		internal sealed partial class IOnStateChangedListenerImplementor : global::Java.Lang.Object, IOnStateChangedListener {
			object sender;

			/// <summary>
			/// The base call allocates the Java peer by class name and adopts its local reference;
			/// FinishCreateInstance then runs the peer's no-argument constructor.
			/// </summary>
			public IOnStateChangedListenerImplementor (object sender) : 
					base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wallet/fragment/WalletFragment_OnStateChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate holding every StateChanged subscriber; the event's add and remove
			/// accessors change it, and it is null when no handler is left.
			/// </summary>
			public EventHandler<StateChangedEventArgs> Handler;
#pragma warning restore 0649

			public void OnStateChanged (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0, int p1, int p2, global::Android.OS.Bundle p3)
			{
				// Copying to a local first means a handler removed between the null check and the
				// call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new StateChangedEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when to detach the Java listener;
			/// value must not be null.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
