/*
 * Exposes the Java class co/ravesocial/sdk/ui/RaveSceneClient, its nested state classes and its
 * three callback interfaces to managed code through JNI. Calls go in two directions. Managed
 * wrapper methods cache a JNI method ID and then call into Java. The static n_* methods, handed
 * out by the Get*Handler factories, let Java call back into managed overrides or interface
 * implementations. The Invoker classes wrap Java objects that implement an interface but have no
 * managed class of their own. Every wrapper method works on Handle, so a Java object must already
 * be bound, either by a constructor or by the runtime, before any method is called.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	/// <summary>
	/// Register ties this type to the Java class name. DoNotGenerateAcw tells the build not to emit
	/// a Java wrapper class, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/ui/RaveSceneClient", DoNotGenerateAcw=true)]
	public class RaveSceneClient : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache slot shared by all instances. FindClass fills it through the ref argument on first
		/// access of class_ref and returns the cached reference on later accesses.
		/// </summary>
		internal static 	IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class's class_ref, so wrapper methods in this class
		/// resolve IDs against RaveSceneClient and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's own Java class and managed type.
		/// The wrapper methods compare GetType() with ThresholdType to tell an exact
		/// RaveSceneClient apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSceneClient); }
		}

		/// <summary>
		/// Activation constructor, used when a Java object of this class reaches managed code
		/// without an existing peer. The transfer argument says whether the new peer takes over the
		/// JNI reference or only borrows it.
		/// </summary>
		protected RaveSceneClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor taking a Context. It is looked up on the first
		/// construction of an exact RaveSceneClient and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/constructor[@name='RaveSceneClient' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RaveSceneClient (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already bound to this peer. Returning
			// early avoids creating a second Java object that nothing would own.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JValue slot per Java parameter, allocated on the stack, so it is only valid
				// for the duration of this constructor call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// When a managed subclass is built, the Java object must be an instance of that
				// subclass's own Java class so Java-side calls reach the managed overrides.
				// StartCreateInstance creates that instance, and FinishCreateInstance ties it to this peer.
				if (GetType () != typeof (RaveSceneClient)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Only the exact RaveSceneClient type reaches this point. The <init> ID is
				// resolved once, NewObject returns a local reference, and TransferLocalRef lets
				// SetHandle take ownership of it.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (ThresholdClass, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.NewObject (ThresholdClass, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java calls for connect() on managed subclasses. GetConnectHandler creates
		/// it lazily and this static field keeps it alive so it is not collected while Java can
		/// still call it.
		/// </summary>
		static Delegate cb_connect;
		/// <summary>
		/// Cached ID of connect() on class_ref. A method ID stays valid while its class is loaded,
		/// so it is looked up once.
		/// </summary>
		static IntPtr id_connect;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()V", "GetConnectHandler")]
		public virtual unsafe void Connect ()
		{
			// Lazy lookup. The first call pays for GetMethodID and every later call reuses
			// id_connect.
			if (id_connect == IntPtr.Zero)
				id_connect = JNIEnv.GetMethodID (class_ref, "connect", "()V");
			try {
				// For an exact instance the call is virtual. For a managed subclass it is
				// non-virtual on ThresholdClass, so a managed override that calls base.Connect()
				// runs the Java implementation instead of dispatching back to itself forever. The
				// non-virtual branch looks its ID up again on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_connect);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "()V"));
			} finally {
			}
		}

		static IntPtr id_getMd5OfFile_Ljava_lang_String_;

		/// <summary>
		/// Callback delegate and cached method ID for start(). They follow the same lazy pattern as
		/// connect.
		/// </summary>
		static Delegate cb_start;
		static IntPtr id_start;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			// Resolved against class_ref once. Later calls reuse id_start.
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			try {
				// Same dispatch rule as Connect: virtual for the exact type, non-virtual on the
				// bound class for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for startResourcePolling(). Its callback delegate, cb_startResourcePolling, is
		/// declared further down next to its handler.
		/// </summary>
		static IntPtr id_startResourcePolling;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/method[@name='startResourcePolling' and count(parameter)=0]"
		[Register ("startResourcePolling", "()V", "GetStartResourcePollingHandler")]
		public virtual unsafe void StartResourcePolling ()
		{
			// Lazy lookup of the startResourcePolling ID on first use.
			if (id_startResourcePolling == IntPtr.Zero)
				id_startResourcePolling = JNIEnv.GetMethodID (class_ref, "startResourcePolling", "()V");
			try {
				// Exact type calls virtually. A subclass calls the Java implementation directly so
				// base calls from overrides terminate.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_startResourcePolling);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startResourcePolling", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate and cached method ID for stop().
		/// </summary>
		static Delegate cb_stop;
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Lazy lookup of the stop ID on first use.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			try {
				// Same dispatch choice as the other wrappers, keyed on whether GetType() equals
				// ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Named as the connector in Connect's Register attribute. The runtime calls it when it
		/// registers native methods for a managed subclass, and it returns the same cached delegate
		/// on every call.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Connect));
			return cb_connect;
		}

		/// <summary>
		/// Entry point when Java calls connect() on an object backed by a managed subclass.
		/// GetObject finds or creates the managed peer without taking ownership of the caller's
		/// reference (DoNotTransfer), and the virtual call then reaches the override.
		/// </summary>
		private static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveSceneClient __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}

		/// <summary>
		/// Connector for start(). It builds the wrapper delegate around n_Start once and caches it
		/// in cb_start.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
			return cb_start;
		}

		/// <summary>
		/// Java-to-managed bridge for start(). It maps native__this to its peer and invokes the
		/// virtual Start.
		/// </summary>
		private static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveSceneClient __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		/// <summary>
		/// Connector for startResourcePolling(). It lazily wraps n_StartResourcePolling and caches
		/// the delegate.
		/// </summary>
		static Delegate GetStartResourcePollingHandler ()
		{
			if (cb_startResourcePolling == null)
				cb_startResourcePolling = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StartResourcePolling));
			return cb_startResourcePolling;
		}

		/// <summary>
		/// Static storage for the startResourcePolling callback. Holding it here keeps the delegate
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_startResourcePolling;
		/// <summary>
		/// Resolves the managed peer of the Java object and forwards to the virtual
		/// StartResourcePolling.
		/// </summary>
		private static void n_StartResourcePolling (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveSceneClient __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartResourcePolling ();
		}

		/// <summary>
		/// Connector for stop(). It creates the delegate around n_Stop on first request and caches
		/// it.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Stop));
			return cb_stop;
		}

		/// <summary>
		/// Java-to-managed bridge for stop(). It borrows the Java reference and calls the virtual
		/// Stop on the peer.
		/// </summary>
		private static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.RaveSceneClient __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/interface[@name='RaveSceneClient.BinaryResponseHandler']"
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$BinaryResponseHandler", "", "CO.Ravesocial.Sdk.UI.RaveSceneClient/IBinaryResponseHandlerInvoker")]
		public interface IBinaryResponseHandler : IJavaObject, IDisposable
		{

			/// <summary>
			/// The connector names the invoker type and the WellaVia assembly. When a managed class
			/// implements this interface, the runtime looks up GetOnResponse_arrayBHandler there,
			/// so the names must match.
			/// </summary>
			[Register ("onResponse", "([B)V", "GetOnResponse_arrayBHandler:CO.Ravesocial.Sdk.UI.RaveSceneClient/IBinaryResponseHandlerInvoker, WellaVia")]
			void OnResponse (byte[] p0);

		}

		/// <summary>
		/// Wraps a Java object that implements BinaryResponseHandler when no managed class
		/// represents it. The runtime picks this type by the name given in the interface's Register
		/// attribute.
		/// </summary>
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$BinaryResponseHandler", DoNotGenerateAcw=true)]
		internal class IBinaryResponseHandlerInvoker : global::Java.Lang.Object, IBinaryResponseHandler {

			/// <summary>
			/// Resolved once, when the type is first initialized. Validate uses it to test incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$BinaryResponseHandler");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual runtime class. Method
			/// IDs are looked up on it rather than on the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing peer for the handle, or a new one, typed as the interface.
			/// Ownership follows the transfer argument.
			/// </summary>
			public static IBinaryResponseHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IBinaryResponseHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. A handle to an
			/// object that does not implement the interface throws InvalidCastException naming its
			/// real Java class, and no peer is bound.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.ui.RaveSceneClient.BinaryResponseHandler"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base dispose. Zeroing the field first
			/// makes a second Dispose skip DeleteGlobalRef.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid in the current JNI
			/// frame. It is promoted to a global reference so it outlives the call, and the local
			/// one is deleted at once so it does not take up a slot in the local reference table.
			/// </summary>
			public IBinaryResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Unlike the public classes, the threshold class here is the wrapped object's own
			/// class, taken per instance in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IBinaryResponseHandlerInvoker); }
			}

			/// <summary>
			/// Cached callback delegate for onResponse([B). It is created once by
			/// GetOnResponse_arrayBHandler.
			/// </summary>
			static Delegate cb_onResponse_arrayB;
			/// <summary>
			/// Named by the IBinaryResponseHandler connector. The runtime asks for it when a
			/// managed class implementing the interface is registered with Java.
			/// </summary>
			static Delegate GetOnResponse_arrayBHandler ()
			{
				if (cb_onResponse_arrayB == null)
					cb_onResponse_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_arrayB);
				return cb_onResponse_arrayB;
			}

			/// <summary>
			/// Called from Java with a byte[] argument. GetArray copies the Java array into a new
			/// managed array. After the handler returns, the contents are copied back so the Java
			/// caller sees in-place edits. Copy-back happens only when p0 is not null.
			/// </summary>
			private static void n_OnResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IBinaryResponseHandler __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IBinaryResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnResponse (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Instance field rather than static, because class_ref differs per wrapped object and
			/// a method ID belongs to its class.
			/// </summary>
			IntPtr id_onResponse_arrayB;
			/// <summary>
			/// NewArray copies the managed bytes into a new Java array for the call. Afterwards the
			/// Java contents are copied back into p0, so changes Java made to the array are visible
			/// to the managed caller, and then the local reference is released.
			/// </summary>
			public unsafe void OnResponse (byte[] p0)
			{
				if (id_onResponse_arrayB == IntPtr.Zero)
					id_onResponse_arrayB = JNIEnv.GetMethodID (class_ref, "onResponse", "([B)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JNIEnv.CallVoidMethod (Handle, id_onResponse_arrayB, new JValue (native_p0));
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		/// <summary>
		/// Binds the nested Java class ConnectState, which acts both as a JSON response handler and
		/// as a state with idle() and start(). Every wrapper follows the outer class's pattern: a
		/// lazily cached method ID plus a virtual or non-virtual call chosen by runtime type.
		/// </summary>
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$ConnectState", DoNotGenerateAcw=true)]
		public class ConnectState : global::Java.Lang.Object, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IRaveServerJSONResponseHandler, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IState {
			/// <summary>
			/// Class reference cache for ConnectState, filled on first access of class_ref.
			/// </summary>
			internal static 	IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$ConnectState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectState); }
			}

			/// <summary>
			/// Activation constructor for Java-created ConnectState objects. Only the runtime calls
			/// it, since no public constructor is exposed.
			/// </summary>
			protected ConnectState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate and method ID for idle(). Both are created on first use and shared by every
			/// ConnectState instance.
			/// </summary>
			static Delegate cb_idle;
			static 	IntPtr id_idle;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.ConnectState']/method[@name='idle' and count(parameter)=0]"
			[Register ("idle", "()V", "GetIdleHandler")]
			public virtual unsafe void Idle ()
			{
				// One-time lookup of idle() on ConnectState's class.
				if (id_idle == IntPtr.Zero)
					id_idle = JNIEnv.GetMethodID (class_ref, "idle", "()V");
				try {
					// A managed subclass calls Java's idle() non-virtually, so its override can
					// call base.Idle() without looping back into itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_idle);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "idle", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector named in Idle's Register attribute. It caches the wrapper around n_Idle.
			/// </summary>
			static Delegate GetIdleHandler ()
			{
				if (cb_idle == null)
					cb_idle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Idle));
				return cb_idle;
			}

			/// <summary>
			/// Bridge from Java idle() into the managed override on the peer.
			/// </summary>
			private static void n_Idle (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Idle ();
			}

			/// <summary>
			/// Delegate and method ID for onResponse(JSONObject, RaveException). Both are looked up
			/// once by their full JNI signature.
			/// </summary>
			static Delegate cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			static 	IntPtr id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.ConnectState']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
			[Register ("onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V", "GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler")]
			public virtual unsafe void OnResponse (global::Org.Json.JSONObject p0, global::CO.Valmelia.Sdk.RaveException p1)
			{
				// The signature string must match the Java method exactly. A mismatch makes
				// GetMethodID fail at this point.
				if (id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V");
				try {
					// Two slots, in the Java parameter order: the JSON object first, then the
					// exception.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Exact type calls virtually. Managed subclasses call ConnectState's own
					// onResponse non-virtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for the two-argument onResponse. It wraps n_OnResponse_... with a
			/// four-pointer signature: env, this and the two arguments.
			/// </summary>
			static Delegate GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				if (cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_));
				return cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Turns each JNI reference into its managed peer without taking ownership, then
			/// dispatches to the virtual OnResponse.
			/// </summary>
			private static void n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0, p1);
			}

			/// <summary>
			/// Delegate and method ID for ConnectState's start().
			/// </summary>
			static Delegate cb_start;
			static 	IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.ConnectState']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				// Lazy lookup of start() on ConnectState's class.
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {
					// Dispatch choice, virtual or non-virtual, as in the other wrappers.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_start);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for start(). It creates the n_Start delegate once.
			/// </summary>
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
				return cb_start;
			}

			/// <summary>
			/// Bridge from Java start() to the managed peer's virtual Start.
			/// </summary>
			private static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.ConnectState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}

		}
		/// <summary>
		/// Binds DownloadState, which receives binary responses and is also a state. Besides the
		/// method wrappers it exposes the Java field changedFiles as a property.
		/// </summary>
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$DownloadState", DoNotGenerateAcw=true)]
		public class DownloadState : global::Java.Lang.Object, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IBinaryResponseHandler, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IState {
			/// <summary>
			/// Class reference cache for DownloadState.
			/// </summary>
			internal static 	IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$DownloadState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DownloadState); }
			}

			/// <summary>
			/// Activation constructor used when Java hands a DownloadState object to managed code.
			/// </summary>
			protected DownloadState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Field ID of changedFiles, declared in Java as an ArrayList. It is cached after the
			/// first get or set.
			/// </summary>
			static IntPtr changedFiles_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.DownloadState']/field[@name='changedFiles']"
			[Register ("changedFiles")]
			public global::System.Collections.IList ChangedFiles {
				// Each read fetches the current field value from Java. FromJniHandle takes over
				// the local reference (TransferLocalRef) and wraps it as an IList.
				get {
					if (changedFiles_jfieldId == IntPtr.Zero)
						changedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "changedFiles", "Ljava/util/ArrayList;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, changedFiles_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				} set {
					if (changedFiles_jfieldId == IntPtr.Zero)
						changedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "changedFiles", "Ljava/util/ArrayList;");
					IntPtr native_value = JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, changedFiles_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Delegate and method ID for downloadResource().
			/// </summary>
			static Delegate cb_downloadResource;
			static 	IntPtr id_downloadResource;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.DownloadState']/method[@name='downloadResource' and count(parameter)=0]"
			[Register ("downloadResource", "()V", "GetDownloadResourceHandler")]
			public virtual unsafe void DownloadResource ()
			{
				// One-time lookup of downloadResource() on DownloadState's class.
				if (id_downloadResource == IntPtr.Zero)
					id_downloadResource = JNIEnv.GetMethodID (class_ref, "downloadResource", "()V");
				try {
					// For subclasses, calls the Java implementation directly so overrides calling
					// base terminate.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_downloadResource);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "downloadResource", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for downloadResource(). It caches the n_DownloadResource delegate.
			/// </summary>
			static Delegate GetDownloadResourceHandler ()
			{
				if (cb_downloadResource == null)
					cb_downloadResource = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_DownloadResource));
				return cb_downloadResource;
			}

			/// <summary>
			/// Bridge from Java downloadResource() to the managed peer.
			/// </summary>
			private static void n_DownloadResource (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DownloadResource ();
			}

			/// <summary>
			/// Delegate and method ID for DownloadState's idle().
			/// </summary>
			static Delegate cb_idle;
			static 	IntPtr id_idle;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.DownloadState']/method[@name='idle' and count(parameter)=0]"
			[Register ("idle", "()V", "GetIdleHandler")]
			public virtual unsafe void Idle ()
			{
				// Lazy ID lookup for idle().
				if (id_idle == IntPtr.Zero)
					id_idle = JNIEnv.GetMethodID (class_ref, "idle", "()V");
				try {
					// Virtual for the exact type, non-virtual for managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_idle);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "idle", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for idle() on DownloadState.
			/// </summary>
			static Delegate GetIdleHandler ()
			{
				if (cb_idle == null)
					cb_idle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Idle));
				return cb_idle;
			}

			/// <summary>
			/// Forwards Java idle() to the peer's virtual Idle.
			/// </summary>
			private static void n_Idle (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Idle ();
			}

			/// <summary>
			/// Delegate and method ID for onResponse(byte[]).
			/// </summary>
			static Delegate cb_onResponse_arrayB;
			static 	IntPtr id_onResponse_arrayB;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.DownloadState']/method[@name='onResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register ("onResponse", "([B)V", "GetOnResponse_arrayBHandler")]
			public virtual unsafe void OnResponse (byte[] p0)
			{
				if (id_onResponse_arrayB == IntPtr.Zero)
					id_onResponse_arrayB = JNIEnv.GetMethodID (class_ref, "onResponse", "([B)V");
				// The Java copy of p0 is made before the try block, so the finally block can
				// always see native_p0.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onResponse_arrayB, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponse", "([B)V"), __args);
				} finally {
					// Runs even if the Java call throws. It copies the Java array contents back
					// into p0 and releases the local reference, but only when p0 is not null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Connector for onResponse([B). It caches the three-pointer delegate.
			/// </summary>
			static Delegate GetOnResponse_arrayBHandler ()
			{
				if (cb_onResponse_arrayB == null)
					cb_onResponse_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResponse_arrayB);
				return cb_onResponse_arrayB;
			}

			/// <summary>
			/// Copies the Java byte[] into managed memory, runs the override, then writes any
			/// changes back to the Java array when it is not null.
			/// </summary>
			private static void n_OnResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnResponse (p0);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Delegate and method ID for DownloadState's start().
			/// </summary>
			static Delegate cb_start;
			static 	IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.DownloadState']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				// Lazy ID lookup for start().
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {
					// Same virtual or non-virtual split as the other wrappers.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_start);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for start() on DownloadState.
			/// </summary>
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
				return cb_start;
			}

			/// <summary>
			/// Bridge from Java start() to the managed peer.
			/// </summary>
			private static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.DownloadState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}

		}
		/// <summary>
		/// Binds IdleState, which implements only IState and so exposes just idle() and start().
		/// </summary>
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$IdleState", DoNotGenerateAcw=true)]
		public class IdleState : global::Java.Lang.Object, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IState {
			/// <summary>
			/// Class reference cache for IdleState.
			/// </summary>
			internal static 	IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$IdleState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IdleState); }
			}

			/// <summary>
			/// Activation constructor for IdleState objects created on the Java side.
			/// </summary>
			protected IdleState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate and method ID for IdleState's idle().
			/// </summary>
			static Delegate cb_idle;
			static 	IntPtr id_idle;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.IdleState']/method[@name='idle' and count(parameter)=0]"
			[Register ("idle", "()V", "GetIdleHandler")]
			public virtual unsafe void Idle ()
			{
				// Lazy lookup of idle() on IdleState's class.
				if (id_idle == IntPtr.Zero)
					id_idle = JNIEnv.GetMethodID (class_ref, "idle", "()V");
				try {
					// Non-virtual call for managed subclasses keeps base calls from recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_idle);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "idle", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for idle() on IdleState.
			/// </summary>
			static Delegate GetIdleHandler ()
			{
				if (cb_idle == null)
					cb_idle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Idle));
				return cb_idle;
			}

			/// <summary>
			/// Forwards Java idle() to the managed peer.
			/// </summary>
			private static void n_Idle (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IdleState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IdleState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Idle ();
			}

			/// <summary>
			/// Delegate and method ID for IdleState's start().
			/// </summary>
			static Delegate cb_start;
			static 	IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.IdleState']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				// Lazy lookup of start().
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {
					// Virtual or non-virtual, depending on whether the instance is exactly
					// IdleState.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_start);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for start() on IdleState.
			/// </summary>
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
				return cb_start;
			}

			/// <summary>
			/// Forwards Java start() to the managed peer.
			/// </summary>
			private static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IdleState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IdleState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}

		}
		/// <summary>
		/// Binds PollingState, which, like ConnectState, handles JSON responses and is a state. Its
		/// wrappers follow the same method-ID caching and dispatch rules.
		/// </summary>
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$PollingState", DoNotGenerateAcw=true)]
		public class PollingState : global::Java.Lang.Object, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IRaveServerJSONResponseHandler, global::CO.Valmelia.Sdk.UI.RaveSceneClient.IState {
			/// <summary>
			/// Class reference cache for PollingState.
			/// </summary>
			internal static 	IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$PollingState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PollingState); }
			}

			/// <summary>
			/// Activation constructor for Java-created PollingState objects.
			/// </summary>
			protected PollingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Delegate and method ID for PollingState's idle().
			/// </summary>
			static Delegate cb_idle;
			static 	IntPtr id_idle;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.PollingState']/method[@name='idle' and count(parameter)=0]"
			[Register ("idle", "()V", "GetIdleHandler")]
			public virtual unsafe void Idle ()
			{
				// Lazy lookup of idle() on PollingState's class.
				if (id_idle == IntPtr.Zero)
					id_idle = JNIEnv.GetMethodID (class_ref, "idle", "()V");
				try {
					// A subclass calls Java's implementation directly, so base calls from
					// overrides terminate.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_idle);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "idle", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for idle() on PollingState.
			/// </summary>
			static Delegate GetIdleHandler ()
			{
				if (cb_idle == null)
					cb_idle = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Idle));
				return cb_idle;
			}

			/// <summary>
			/// Forwards Java idle() to the peer's override.
			/// </summary>
			private static void n_Idle (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Idle ();
			}

			/// <summary>
			/// Delegate and method ID for the two-argument onResponse on PollingState.
			/// </summary>
			static Delegate cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			static 	IntPtr id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.PollingState']/method[@name='onResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='co.ravesocial.sdk.RaveException']]"
			[Register ("onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V", "GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler")]
			public virtual unsafe void OnResponse (global::Org.Json.JSONObject p0, global::CO.Valmelia.Sdk.RaveException p1)
			{
				// Looked up once using the full JSONObject/RaveException signature.
				if (id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V");
				try {
					// Arguments go in Java parameter order: the JSON object, then the exception.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					// Virtual for the exact type, non-virtual on PollingState's class for managed
					// subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Connector for onResponse. It caches the four-pointer delegate around the n_ handler.
			/// </summary>
			static Delegate GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				if (cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_));
				return cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Wraps both references as peers without taking ownership and calls the virtual
			/// OnResponse.
			/// </summary>
			private static void n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0, p1);
			}

			/// <summary>
			/// Delegate and method ID for PollingState's start().
			/// </summary>
			static Delegate cb_start;
			static 	IntPtr id_start;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient.PollingState']/method[@name='start' and count(parameter)=0]"
			[Register ("start", "()V", "GetStartHandler")]
			public virtual unsafe void Start ()
			{
				// Lazy lookup of start().
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				try {
					// Same dispatch split as the other PollingState wrappers.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_start);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Connector for start() on PollingState.
			/// </summary>
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Start));
				return cb_start;
			}

			/// <summary>
			/// Forwards Java start() to the managed peer.
			/// </summary>
			private static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.PollingState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/interface[@name='RaveSceneClient.RaveServerJSONResponseHandler']"
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$RaveServerJSONResponseHandler", "", "CO.Ravesocial.Sdk.UI.RaveSceneClient/IRaveServerJSONResponseHandlerInvoker")]
		public interface IRaveServerJSONResponseHandler : IJavaObject, IDisposable
		{

			/// <summary>
			/// The connector names IRaveServerJSONResponseHandlerInvoker, where the runtime looks
			/// for the handler when registering a managed implementation of this interface.
			/// </summary>
			[Register ("onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V", "GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.UI.RaveSceneClient/IRaveServerJSONResponseHandlerInvoker, WellaVia")]
			void OnResponse (global::Org.Json.JSONObject p0, global::CO.Valmelia.Sdk.RaveException p1);

		}

		/// <summary>
		/// Wraps a Java object implementing RaveServerJSONResponseHandler that has no managed
		/// class. It holds a per-instance global reference to the object's class.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/ui/RaveSceneClient$RaveServerJSONResponseHandler", DoNotGenerateAcw=true)]
		internal class IRaveServerJSONResponseHandlerInvoker : global::Java.Lang.Object, IRaveServerJSONResponseHandler {

			/// <summary>
			/// Interface class reference used by Validate, resolved once during type
			/// initialization.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$RaveServerJSONResponseHandler");

			/// <summary>
			/// Global reference to the wrapped object's runtime class, created in the constructor
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the peer for a handle as the interface type, honoring the transfer mode.
			/// </summary>
			public static IRaveServerJSONResponseHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IRaveServerJSONResponseHandler> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose object does not implement the interface, before the base
			/// constructor stores them. The exception names the object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.ui.RaveSceneClient.RaveServerJSONResponseHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once. Zeroing it stops a repeated Dispose from
			/// deleting it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class to a global reference so later method lookups outlive
			/// this JNI frame, then frees the temporary local reference.
			/// </summary>
			public IRaveServerJSONResponseHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveServerJSONResponseHandlerInvoker); }
			}

			/// <summary>
			/// Cached callback delegate for onResponse, used when managed classes implement this
			/// interface.
			/// </summary>
			static Delegate cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			static Delegate GetOnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_Handler ()
			{
				if (cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == null)
					cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_);
				return cb_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			}

			/// <summary>
			/// Java-to-managed bridge. It resolves the implementing peer and both argument peers
			/// without taking ownership, then calls OnResponse.
			/// </summary>
			private static void n_OnResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IRaveServerJSONResponseHandler __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IRaveServerJSONResponseHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::CO.Valmelia.Sdk.RaveException p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResponse (p0, p1);
			}

			/// <summary>
			/// Per instance, because the method ID depends on the wrapped object's class.
			/// </summary>
			IntPtr id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_;
			public unsafe void OnResponse (global::Org.Json.JSONObject p0, global::CO.Valmelia.Sdk.RaveException p1)
			{
				if (id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
					id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lorg/json/JSONObject;Lco/ravesocial/sdk/RaveException;)V");
				// The invoker calls straight through CallVoidMethod with no non-virtual branch, so
				// Java's own dispatch picks the implementation.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onResponse_Lorg_json_JSONObject_Lco_ravesocial_sdk_RaveException_, __args);
			}

		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/class[@name='RaveSceneClient']/interface[@name='RaveSceneClient.State']"
		[Register ("co/ravesocial/sdk/ui/RaveSceneClient$State", "", "CO.Ravesocial.Sdk.UI.RaveSceneClient/IStateInvoker")]
		public interface IState : IJavaObject, IDisposable
		{

			/// <summary>
			/// The connectors point at IStateInvoker in the WellaVia assembly, where the runtime
			/// finds the handlers for managed implementations of State.
			/// </summary>
			[Register ("idle", "()V", "GetIdleHandler:CO.Ravesocial.Sdk.UI.RaveSceneClient/IStateInvoker, WellaVia")]
			void Idle ();

			/// <summary>
			/// Java's start() maps to this member. Managed implementations get their callback from
			/// GetStartHandler on IStateInvoker.
			/// </summary>
			[Register ("start", "()V", "GetStartHandler:CO.Ravesocial.Sdk.UI.RaveSceneClient/IStateInvoker, WellaVia")]
			void Start ();

		}

		/// <summary>
		/// Wraps a Java object implementing State that has no managed class, and supplies the
		/// handlers that managed IState implementations register with Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/ui/RaveSceneClient$State", DoNotGenerateAcw=true)]
		internal class IStateInvoker : global::Java.Lang.Object, IState {

			/// <summary>
			/// State interface class, resolved once and used to validate incoming handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/ui/RaveSceneClient$State");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the peer for a handle typed as IState.
			/// </summary>
			public static IState GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IState> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's real class when the handle does not
			/// implement State, before any peer is bound.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.ui.RaveSceneClient.State"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference once, then lets the base class release the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Converts the object's class local reference to a global reference for later lookups
			/// and deletes the local reference right away.
			/// </summary>
			public IStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IStateInvoker); }
			}

			/// <summary>
			/// Cached delegate for idle(), shared by every managed IState implementation.
			/// </summary>
			static Delegate cb_idle;
			static Delegate GetIdleHandler ()
			{
				if (cb_idle == null)
					cb_idle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Idle);
				return cb_idle;
			}

			/// <summary>
			/// Finds the IState peer behind native__this and calls its Idle.
			/// </summary>
			private static void n_Idle (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Idle ();
			}

			/// <summary>
			/// Cached per instance, because class_ref differs between wrapped objects.
			/// </summary>
			IntPtr id_idle;
			/// <summary>
			/// Looks up idle() on the wrapped object's own class once, then calls it virtually.
			/// </summary>
			public void Idle ()
			{
				if (id_idle == IntPtr.Zero)
					id_idle = JNIEnv.GetMethodID (class_ref, "idle", "()V");
				JNIEnv.CallVoidMethod (Handle, id_idle);
			}

			/// <summary>
			/// Cached delegate for start(), shared by managed IState implementations.
			/// </summary>
			static Delegate cb_start;
			static Delegate GetStartHandler ()
			{
				if (cb_start == null)
					cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
				return cb_start;
			}

			/// <summary>
			/// Finds the IState peer behind native__this and calls its Start.
			/// </summary>
			private static void n_Start (IntPtr jnienv, IntPtr native__this)
			{
				CO.Valmelia.Sdk.UI.RaveSceneClient.IState __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneClient.IState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Start ();
			}

			/// <summary>
			/// Per-instance cache of the start() ID on this object's class.
			/// </summary>
			IntPtr id_start;
			/// <summary>
			/// Looks up start() on first use, then calls it virtually on the wrapped Java object.
			/// </summary>
			public void Start ()
			{
				if (id_start == IntPtr.Zero)
					id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
				JNIEnv.CallVoidMethod (Handle, id_start);
			}

		}
	}
}
