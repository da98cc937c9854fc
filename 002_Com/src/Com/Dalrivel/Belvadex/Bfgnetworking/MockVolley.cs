/*
 * Exposes the Java class MockVolley to managed code and binds its nested MockResponse interface in
 * both directions. Instance and Initialize forward to the Java static methods getInstance and
 * initialize through the shared _members lookup cache. IMockResponseInvoker wraps a Java object
 * that implements MockResponse so managed code can call mockResponse on it. Its static handler
 * methods carry calls from Java into a managed IMockResponse implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Bfgnetworking {
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolley", DoNotGenerateAcw=true)]
	public class MockVolley : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and member lookups for MockVolley, keyed by "name.signature"
		/// strings such as "initialize.()V". Every JNI call in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgnetworking/MockVolley", typeof (MockVolley));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. The transfer value says whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected MockVolley (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe static global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley Instance {
			[Register ("getInstance", "()Lcom/dalrivel/belvadex/bfgnetworking/MockVolley;", "GetGetInstanceHandler")]
			get {
				// TransferLocalRef hands the local reference returned by getInstance to the
				// wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dalrivel/belvadex/bfgnetworking/MockVolley;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[Register ("initialize", "()V", "")]
		public unsafe static void Initialize ()
		{
			_members.StaticMethods.InvokeVoidMethod ("initialize.()V", null);
		}
		#pragma warning restore 0649

		/// <summary>
		/// Wraps a Java object that implements MockResponse so it can be used as IMockResponse. It
		/// also holds the callbacks Java uses to reach a managed implementation.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolley$MockResponse", DoNotGenerateAcw=true)]
		internal class IMockResponseInvoker : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley.IMockResponse {

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/dalrivel/belvadex/bfgnetworking/MockVolley$MockResponse", typeof (IMockResponseInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley.IMockResponse GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley.IMockResponse> (handle, transfer);
			}
				
			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor. A handle whose object is not a MockResponse is
				// rejected with InvalidCastException before any wrapper state exists.
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.bfgnetworking.MockVolley.MockResponse"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference taken in the constructor. Zeroing it keeps a
				// repeated Dispose from deleting it twice.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IMockResponseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keeps a global reference to the object's own runtime class, so method lookups
				// resolve against the implementing class. The local reference is freed once it has
				// been promoted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_mockResponse_Lcom_android_volley_NetworkResponse_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on IMockResponse.MockResponse, so the runtime asks
			/// it for the native entry point. The delegate is built once and then reused.
			/// </summary>
			static Delegate GetMockResponse_Lcom_android_volley_NetworkResponse_Handler ()
			{
				if (cb_mockResponse_Lcom_android_volley_NetworkResponse_ == null)
					cb_mockResponse_Lcom_android_volley_NetworkResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MockResponse_Lcom_android_volley_NetworkResponse_);
				return cb_mockResponse_Lcom_android_volley_NetworkResponse_;
			}

			static void n_MockResponse_Lcom_android_volley_NetworkResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves both references with the Java caller; they are only wrapped
				// and passed on.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley.IMockResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Android.Volley.NetworkResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Android.Volley.NetworkResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.MockResponse (p0);
			}
#pragma warning restore 0169

			IntPtr id_mockResponse_Lcom_android_volley_NetworkResponse_;
			public unsafe void MockResponse (global::Com.Android.Volley.NetworkResponse p0)
			{
				// The method ID is looked up against class_ref on first use and cached for this
				// instance.
				if (id_mockResponse_Lcom_android_volley_NetworkResponse_ == IntPtr.Zero)
					id_mockResponse_Lcom_android_volley_NetworkResponse_ = JNIEnv.GetMethodID (class_ref, "mockResponse", "(Lcom/android/volley/NetworkResponse;)V");
				JValue* __args = stackalloc JValue [1];
				// A null response reaches Java as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_mockResponse_Lcom_android_volley_NetworkResponse_, __args);
			}

		}
		/// <summary>
		/// Ties the Java interface to IMockResponseInvoker, which the runtime uses to present Java
		/// implementations as IMockResponse.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/bfgnetworking/MockVolley$MockResponse", "", "Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley/IMockResponseInvoker")]
		public interface IMockResponse : IJavaObject, IDisposable {

			[global::Android.Runtime.RegisterAttribute ("mockResponse", "(Lcom/android/volley/NetworkResponse;)V", "GetMockResponse_Lcom_android_volley_NetworkResponse_Handler:Com.Dalrivel.Belvadex.Bfgnetworking.MockVolley/IMockResponseInvoker, TalriTia")]
			void MockResponse (global::Com.Android.Volley.NetworkResponse p0);

		}
	}
}
