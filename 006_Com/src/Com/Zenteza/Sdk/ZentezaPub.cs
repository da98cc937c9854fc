/*
 * Exposes the Java class com/zenteza/sdk/ZentezaPub to .NET on Android through JNI. Each static
 * member looks up a Java method ID on first use, caches it, calls the Java static method on the
 * cached class reference, and converts a boolean or string result back to a .NET value. Listener
 * calls run in both directions. The .NET events add delegates to one shared
 * IEventListenerImplementor, which is handed to Java through setEventListener and raises those
 * events when Java calls it back. IEventListenerInvoker wraps a listener that lives in Java so
 * managed code can call it, and its n_ methods route Java calls into the managed interface.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenteza.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']"
	[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaPub", DoNotGenerateAcw=true)]
	public sealed partial class ZentezaPub : global::Java.Lang.Object {

		/// <summary>
		/// Cache for FindClass to fill through its ref parameter: it stays zero until class_ref is
		/// first read, and later reads reuse the stored reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to; the Java.Lang.Object base reads it
		/// together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaPub); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer tells the base whether this wrapper
		/// takes over the reference it is given.
		/// </summary>
		internal ZentezaPub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setSoundEnabled_Z;
		static IntPtr id_displayIncentivizedAdvert_Z;
		static IntPtr id_displayIncentivizedAdvert_Ljava_lang_String_Z;
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_init_Landroid_content_Context_Ljava_lang_String_II;
		static IntPtr id_isVideoAvailable_Z;
		static IntPtr id_setAutoRotation_Z;
		static IntPtr id_setBackButtonEnabled_Z;
		static IntPtr id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_;
		static IntPtr id_setIncentivizedBackButtonEnabled_Z;

		[Register ("setEventListener", "(Lcom/zenteza/sdk/ZentezaPub$EventListener;)V", "")]
		public static unsafe void SetEventListener (global::Com.Zenteza.Sdk.ZentezaPub.IEventListener p0)
		{
			// A zero ID means not yet resolved, so the JNI lookup runs only on the first call. The
			// signature string must match the Java declaration exactly, or the lookup fails.
			if (id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_ = JNIEnv.GetStaticMethodID (class_ref, "setEventListener", "(Lcom/zenteza/sdk/ZentezaPub$EventListener;)V");
			// One stack-allocated argument holds the listener's Java handle. The event remove
			// accessors pass null here to clear the Java listener.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setEventListener_Lcom_zenteza_sdk_ZentezaPub_EventListener_, __args);
		}

		static IntPtr id_isVideoAvailable;
		public static bool IsVideoAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='isVideoAvailable' and count(parameter)=0]"
			[Register ("isVideoAvailable", "()Z", "GetIsVideoAvailableHandler")]
			get {
				// Same lazy ID caching as SetEventListener; the Java boolean comes back unchanged.
				if (id_isVideoAvailable == IntPtr.Zero)
					id_isVideoAvailable = JNIEnv.GetStaticMethodID (class_ref, "isVideoAvailable", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isVideoAvailable);
				} finally {
				}
			}
		}

		static IntPtr id_getSoundEnabled;
		public static bool SoundEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='getSoundEnabled' and count(parameter)=0]"
			[Register ("getSoundEnabled", "()Z", "GetGetSoundEnabledHandler")]
			get {
				if (id_getSoundEnabled == IntPtr.Zero)
					id_getSoundEnabled = JNIEnv.GetStaticMethodID (class_ref, "getSoundEnabled", "()Z");
				try {
					return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getSoundEnabled);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each getter keeps its own method ID field, so resolving one Java method never resolves
		/// another.
		/// </summary>
		static IntPtr id_getVersionString;
		public static string VersionString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='getVersionString' and count(parameter)=0]"
			[Register ("getVersionString", "()Ljava/lang/String;", "GetGetVersionStringHandler")]
			get {
				if (id_getVersionString == IntPtr.Zero)
					id_getVersionString = JNIEnv.GetStaticMethodID (class_ref, "getVersionString", "()Ljava/lang/String;");
				try {
					// CallStaticObjectMethod returns a JNI local reference. GetString with
					// TransferLocalRef turns it into a .NET string and releases that local
					// reference, and a null Java string comes back as null.
					return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersionString), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_displayAdvert;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='displayAdvert' and count(parameter)=0]"
		[Register ("displayAdvert", "()Z", "")]
		public static unsafe bool DisplayAdvert ()
		{
			// Returns whatever boolean the Java displayAdvert method returns, with no further
			// check on the managed side.
			if (id_displayAdvert == IntPtr.Zero)
				id_displayAdvert = JNIEnv.GetStaticMethodID (class_ref, "displayAdvert", "()Z");
			try {
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_displayAdvert);
			} finally {
			}
		}

		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "")]
		public static unsafe void OnPause ()
		{
			// Passes no arguments and expects no result; it only forwards the call to the Java
			// onPause method.
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetStaticMethodID (class_ref, "onPause", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_onPause);
			} finally {
			}
		}

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "")]
		public static unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetStaticMethodID (class_ref, "onResume", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_onResume);
			} finally {
			}
		}

		/// <summary>
		/// Carries the two doubles given to OnZentezaView, unchanged and in the same order; they
		/// cannot be changed after construction.
		/// </summary>
		public class ZentezaViewEventArgs : global::System.EventArgs {
			public ZentezaViewEventArgs (double p0, double p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			double p0;
			public double P0 {
				get { return p0; }
			}

			double p1;
			public double P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Java-visible listener object registered under the mono/ class name given here. Java
		/// calls its three methods, and each one raises the matching handler field with the sender
		/// that was stored at construction.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/zenteza/sdk/ZentezaPub_EventListenerImplementor")]
		internal sealed class IEventListenerImplementor
			: global::Java.Lang.Object, IEventListener {
			public global::System.EventHandler OnZentezaAdEndHandler;
			public global::System.EventHandler OnZentezaAdStartHandler;
			public global::System.EventHandler<ZentezaPub.ZentezaViewEventArgs> OnZentezaViewHandler;

			object sender;

			public void OnZentezaAdEnd ()
			{
				// The handler is copied to a local before the null check, so a removal between the
				// check and the call cannot lead to invoking null.
				var __h = OnZentezaAdEndHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			public void OnZentezaAdStart ()
			{
				var __h = OnZentezaAdStartHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Both doubles from Java go into the event args in their original order, so p0 arrives
			/// as P0 and p1 as P1.
			/// </summary>
			public void OnZentezaView (double p0, double p1)
			{
				var __h = OnZentezaViewHandler;
				if (__h != null)
					__h (sender, new ZentezaViewEventArgs (p0, p1));
			}

			/// <summary>
			/// Returns true only when all three handler fields are null. The event remove accessors
			/// use it to decide when to unregister the listener from Java.
			/// </summary>
			internal static bool __IsEmpty (IEventListenerImplementor value)
			{
				return
					(value.OnZentezaAdEndHandler == null) &&
					(value.OnZentezaAdStartHandler == null) &&
					(value.OnZentezaViewHandler == null);
			}

			/// <summary>
			/// StartCreateInstance makes the Java peer with its no-argument constructor, and the
			/// base takes over that local reference. FinishCreateInstance then runs the Java
			/// constructor once the managed object is linked to the handle.
			/// </summary>
			public IEventListenerImplementor (object sender)
				: base (
					JNIEnv.StartCreateInstance ("mono/com/zenteza/sdk/ZentezaPub_EventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
		}

		/// <summary>
		/// All three events share this field, so they all feed one implementor. It is held weakly,
		/// so this field alone does not keep the implementor alive; if the target is gone, the next
		/// add creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_SetEventListener;

		public event EventHandler ZentezaAdEnd {
			add {
				// When the weak reference has no live implementor, AddEventHandler creates one
				// with __CreateIEventListenerImplementor, stores it, and passes it to
				// SetEventListener, and it then appends the handler. For example, subscribing
				// ZentezaAdEnd and then ZentezaAdStart creates one implementor and calls
				// setEventListener once.
				global::Java.Interop.EventHelper.AddEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                            __CreateIEventListenerImplementor,
				                                                                                            SetEventListener,
				                                                                                            (v) => v.OnZentezaAdEndHandler += value);
			}
			remove {
				// RemoveEventHandler first detaches the handler and then checks __IsEmpty; only
				// when all fields are null does it call SetEventListener(null). Example: with one
				// handler on ZentezaAdEnd and one on ZentezaView, removing the AdEnd handler keeps
				// the listener registered, and removing the View handler afterwards unregisters
				// it.
				global::Java.Interop.EventHelper.RemoveEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                               IEventListenerImplementor.__IsEmpty,
				                                                                                               (__v) => SetEventListener (null),
				                                                                                               (v) => v.OnZentezaAdEndHandler -= value);
			}
		}

		public event EventHandler ZentezaAdStart {
			add {
				// Adds to the same shared implementor as ZentezaAdEnd, so it never registers a
				// second listener with Java.
				global::Java.Interop.EventHelper.AddEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                            __CreateIEventListenerImplementor,
				                                                                                            SetEventListener,
				                                                                                            (v) => v.OnZentezaAdStartHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                               IEventListenerImplementor.__IsEmpty,
				                                                                                               (__v) => SetEventListener (null),
				                                                                                               (v) => v.OnZentezaAdStartHandler -= value);
			}
		}

		public event EventHandler<ZentezaViewEventArgs> ZentezaView {
			add {
				// Generic handler field on the same implementor; subscribers get P0 and P1 from
				// the Java callback.
				global::Java.Interop.EventHelper.AddEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                            __CreateIEventListenerImplementor,
				                                                                                            SetEventListener,
				                                                                                            (v) => v.OnZentezaViewHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<IEventListener, IEventListenerImplementor>(ref weak_implementor_SetEventListener,
				                                                                                               IEventListenerImplementor.__IsEmpty,
				                                                                                               (__v) => SetEventListener (null),
				                                                                                               (v) => v.OnZentezaViewHandler -= value);
			}
		}

		IEventListenerImplementor __CreateIEventListenerImplementor ()
		{
			// Passes this instance as the sender, so event handlers receive the ZentezaPub that
			// owns the listener.
			return new IEventListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/interface[@name='ZentezaPub.EventListener']"
		[Register ("com/zenteza/sdk/ZentezaPub$EventListener", "", "Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker")]
		public interface IEventListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/interface[@name='ZentezaPub.EventListener']/method[@name='onZentezaAdEnd' and count(parameter)=0]"
			[Register ("onZentezaAdEnd", "()V", "GetOnZentezaAdEndHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
			void OnZentezaAdEnd ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/interface[@name='ZentezaPub.EventListener']/method[@name='onZentezaAdStart' and count(parameter)=0]"
			[Register ("onZentezaAdStart", "()V", "GetOnZentezaAdStartHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
			void OnZentezaAdStart ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub']/interface[@name='ZentezaPub.EventListener']/method[@name='onZentezaView' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
			[Register ("onZentezaView", "(DD)V", "GetOnZentezaView_DDHandler:Com.Zenteza.Sdk.ZentezaPub/IEventListenerInvoker, Zenteza")]
			void OnZentezaView (double p0, double p1);

		}
		/// <summary>
		/// Wraps a Java object that implements ZentezaPub$EventListener, so managed code can call
		/// its methods through IEventListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaPub$EventListener", DoNotGenerateAcw=true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
			/// <summary>
			/// Resolved once when the type is initialized, and used only by Validate for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub$EventListener");

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class; the instance method
			/// IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor, so a handle of the wrong type throws
				// InvalidCastException, naming its real class, before any wrapper exists.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.zenteza.sdk.ZentezaPub.EventListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The field is zeroed after the delete, so a second Dispose skips deleting the
				// global reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it stays valid past the
				// current JNI frame. The local reference is then deleted at once so local
				// references do not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IEventListenerInvoker); }
			}

			static Delegate cb_onZentezaAdEnd;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this method through the name in the interface's Register
			/// attribute. The delegate is built once and kept in a static field, so repeated
			/// registrations reuse it.
			/// </summary>
			static Delegate GetOnZentezaAdEndHandler ()
			{
				if (cb_onZentezaAdEnd == null)
					cb_onZentezaAdEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnZentezaAdEnd);
				return cb_onZentezaAdEnd;
			}

			/// <summary>
			/// Entry point for Java calls. It gets the managed object for native__this with
			/// DoNotTransfer, so the reference passed by the caller is not taken over, and
			/// dispatches through the interface; for an IEventListenerImplementor this raises
			/// OnZentezaAdEndHandler.
			/// </summary>
			static void n_OnZentezaAdEnd (IntPtr jnienv, IntPtr native__this)
			{
				IEventListener __this = global::Java.Lang.Object.GetObject<ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnZentezaAdEnd ();
			}
#pragma warning restore 0169

			IntPtr id_onZentezaAdEnd;
			public unsafe void OnZentezaAdEnd ()
			{
				// The ID is cached per instance rather than statically, because class_ref can
				// differ from one wrapped object to another.
				if (id_onZentezaAdEnd == IntPtr.Zero)
					id_onZentezaAdEnd = JNIEnv.GetMethodID (class_ref, "onZentezaAdEnd", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZentezaAdEnd);
			}

			static Delegate cb_onZentezaAdStart;
#pragma warning disable 0169
			static Delegate GetOnZentezaAdStartHandler ()
			{
				if (cb_onZentezaAdStart == null)
					cb_onZentezaAdStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnZentezaAdStart);
				return cb_onZentezaAdStart;
			}

			static void n_OnZentezaAdStart (IntPtr jnienv, IntPtr native__this)
			{
				IEventListener __this = global::Java.Lang.Object.GetObject<ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnZentezaAdStart ();
			}
#pragma warning restore 0169

			IntPtr id_onZentezaAdStart;
			public unsafe void OnZentezaAdStart ()
			{
				if (id_onZentezaAdStart == IntPtr.Zero)
					id_onZentezaAdStart = JNIEnv.GetMethodID (class_ref, "onZentezaAdStart", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZentezaAdStart);
			}

			static Delegate cb_onZentezaView_DD;
#pragma warning disable 0169
			static Delegate GetOnZentezaView_DDHandler ()
			{
				if (cb_onZentezaView_DD == null)
					cb_onZentezaView_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_OnZentezaView_DD);
				return cb_onZentezaView_DD;
			}

			/// <summary>
			/// Same route as n_OnZentezaAdEnd, with the two doubles passed on unchanged.
			/// </summary>
			static void n_OnZentezaView_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
			{
				IEventListener __this = global::Java.Lang.Object.GetObject<ZentezaPub.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnZentezaView (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onZentezaView_DD;
			public unsafe void OnZentezaView (double p0, double p1)
			{
				if (id_onZentezaView_DD == IntPtr.Zero)
					id_onZentezaView_DD = JNIEnv.GetMethodID (class_ref, "onZentezaView", "(DD)V");
				// Each double is wrapped in a JValue in declaration order, matching the (DD)V
				// signature.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onZentezaView_DD, new JValue (p0), new JValue (p1));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub$Gender']"
		[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaPub$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub$Gender']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public const int Unknown = (int) -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub$Gender']/field[@name='MALE']"
			[Register ("MALE")]
			public const int Male = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.zenteza.sdk']/class[@name='ZentezaPub$Gender']/field[@name='FEMALE']"
			[Register ("FEMALE")]
			public const int Female = (int) 1;

			/// <summary>
			/// Gender's own class cache, kept apart from the outer class's java_class_handle and
			/// filled the same way through FindClass.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaPub$Gender", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			/// <summary>
			/// Used only to wrap an existing Java Gender reference; the integer constants above are
			/// read without any instance.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_toString_I;
		}
	}
}
