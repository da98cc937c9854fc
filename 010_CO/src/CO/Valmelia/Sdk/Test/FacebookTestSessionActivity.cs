/*
 * Wraps a Java activity so C# can call its methods and override the virtual ones. Each overridable
 * method has three parts. A public virtual method calls the Java method through the shared
 * _members table. A static n_ callback is what Java invokes: it finds the C# peer for the handle
 * and calls the virtual method. A Get...Handler method builds the delegate for that callback on
 * first use and caches it. Two static methods read and write the special token for a Context. A
 * nested listener interface comes with an invoker, which wraps Java-side listeners, and an
 * implementor, which turns Java calls into a C# event.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Test {
	[global::Android.Runtime.Register ("co/valmelia/sdk/test/FacebookTestSessionActivity", DoNotGenerateAcw=true)]
	public class FacebookTestSessionActivity : global::Android.App.Activity {
		static IntPtr class_ref {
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

		protected FacebookTestSessionActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/sdk/test/FacebookTestSessionActivity", typeof (FacebookTestSessionActivity));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FacebookTestSessionActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object already exists, so returning here avoids
			// making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference from StartCreateInstance is handed to this wrapper before
			// FinishCreateInstance runs the Java constructor, so the constructor already sees a
			// bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static, so every instance shares it; it stays null until the handler method first runs.
		/// </summary>
		static Delegate cb_createSession_Z;
		static Delegate GetCreateSession_ZHandler ()
		{
			// The delegate is built on first request and reused after that, so it exists only if
			// Java ever calls createSession.
			if (cb_createSession_Z == null)
				cb_createSession_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_CreateSession_Z);
			return cb_createSession_Z;
		}

		/// <summary>
		/// Java enters here. GetObject with DoNotTransfer finds or makes the C# peer without taking
		/// over the reference, and the call goes through the virtual method so that a C# override
		/// runs.
		/// </summary>
		static void n_CreateSession_Z (IntPtr jnienv, IntPtr native__this, bool specialStorage)
		{
			var __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Test.FacebookTestSessionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateSession (specialStorage);
		}

		[global::Android.Runtime.Register ("createSession", "(Z)V", "GetCreateSession_ZHandler")]
		public virtual unsafe void CreateSession (bool specialStorage)
		{
			// The id joins the Java name and its JNI signature; (Z)V means one boolean argument
			// and no return value.
			const string __id = "createSession.(Z)V";
			// The argument array lives on the stack for this call only, so nothing needs freeing
			// afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (specialStorage);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A Java listener with one string callback; the Register attribute names the invoker type
		/// used when a Java object that implements it reaches C#.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/sdk/test/FacebookTestSessionActivity$SessionKeyListener", "", "CO.Valmelia.Sdk.Test.FacebookTestSessionActivity/ISessionKeyListenerInvoker")]
		public interface ISessionKeyListener : IJavaObject {
			[Android.Runtime.Register ("onSessionKey", "(Ljava/lang/String;)V", "GetOnSessionKey_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Test.FacebookTestSessionActivity/ISessionKeyListenerInvoker, RaveFacebookPlugin")]
			void OnSessionKey (string p0);
		}

		[global::Android.Runtime.Register ("co/valmelia/sdk/test/FacebookTestSessionActivity$SessionKeyListener", DoNotGenerateAcw=true)]
		internal class ISessionKeyListenerInvoker : global::Java.Lang.Object, ISessionKeyListener {
			/// <summary>
			/// A global reference to the runtime Java class of the wrapped object. It is made in
			/// the constructor, deleted in Dispose, and used both for the method lookup and as
			/// ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			public static ISessionKeyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISessionKeyListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement the listener, so a bad
				// conversion fails here, naming both types, and not at call time.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.test.FacebookTestSessionActivity.SessionKeyListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is deleted only when set and is zeroed afterwards, so a second
				// Dispose does not delete the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISessionKeyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so it lasts across calls, and the
				// local one is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static readonly JniPeerMembers _members = new JniPeerMembers ("co/valmelia/sdk/test/FacebookTestSessionActivity$SessionKeyListener", typeof (ISessionKeyListenerInvoker));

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

			static Delegate cb_onSessionKey_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnSessionKey_Ljava_lang_String_Handler ()
			{
				if (cb_onSessionKey_Ljava_lang_String_ == null)
					cb_onSessionKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSessionKey_Ljava_lang_String_);
				return cb_onSessionKey_Ljava_lang_String_;
			}

			static void n_OnSessionKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves ownership of both incoming references with Java; the string
				// is copied into a managed string before the call.
				var __this = global::Java.Lang.Object.GetObject<FacebookTestSessionActivity.ISessionKeyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionKey (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per invoker on its first call. It is looked up on the
			/// object's own class from class_ref, not on the interface.
			/// </summary>
			IntPtr id_onSessionKey_Ljava_lang_String_;
			public unsafe void OnSessionKey (string p0)
			{
				if (id_onSessionKey_Ljava_lang_String_ == IntPtr.Zero)
					id_onSessionKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSessionKey", "(Ljava/lang/String;)V");
				// The string becomes a Java local reference that is released after the Java call
				// returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onSessionKey_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Carries the string from OnSessionKey to event handlers, where it is read through P0.
		/// </summary>
		public class SessionKeyEventArgs : global::System.EventArgs {
			public SessionKeyEventArgs (string p0)
			{
				this.p0 = p0;
			}

			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java object whose onSessionKey calls come back into C#: each call raises Handler with
		/// the stored sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/co/valmelia/sdk/test/FacebookTestSessionActivity_SessionKeyListenerImplementor")]
		internal sealed class ISessionKeyListenerImplementor : global::Java.Lang.Object, ISessionKeyListener {

			object sender;

			/// <summary>
			/// The Java instance is created first and handed to the base with TransferLocalRef,
			/// then its constructor runs in FinishCreateInstance; sender is kept so handlers
			/// receive it.
			/// </summary>
			public ISessionKeyListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/test/FacebookTestSessionActivity_SessionKeyListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<SessionKeyEventArgs> Handler;
			public void OnSessionKey (string p0)
			{
				// Copying Handler into a local first means a handler removed between the null
				// check and the call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new SessionKeyEventArgs (p0));
			}

			/// <summary>
			/// True when no handler is attached, in which case OnSessionKey does nothing.
			/// </summary>
			internal static bool __IsEmpty (ISessionKeyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int native_resultCode, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Test.FacebookTestSessionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int from Java is cast straight to Result, so for example -1 becomes Result.Ok
			// and 0 becomes Result.Canceled, while other values pass through unchanged.
			var resultCode = (global::Android.App.Result) native_resultCode;
			var data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (requestCode, resultCode, data);
		}

		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void OnActivityResult (int requestCode, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result resultCode, global::Android.Content.Intent data)
		{
			const string __id = "onActivityResult.(IILandroid/content/Intent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue ((int) resultCode);
			// A null Intent is passed as a zero handle, which Java receives as null.
			__args [2] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("getSpecialFacebookToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetSpecialFacebookToken (global::Android.Content.Context context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a zero handle; there is no managed check before the static
			// Java call.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getSpecialFacebookToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
			// TransferLocalRef lets GetString release the returned local reference once the string
			// is copied.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toPx_F;
		static Delegate GetToPx_FHandler ()
		{
			if (cb_toPx_F == null)
				cb_toPx_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_ToPx_F);
			return cb_toPx_F;
		}

		static int n_ToPx_F (IntPtr jnienv, IntPtr native__this, float dp)
		{
			var __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Test.FacebookTestSessionActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToPx (dp);
		}

		[global::Android.Runtime.Register ("toPx", "(F)I", "GetToPx_FHandler")]
		protected virtual unsafe int ToPx (float dp)
		{
			const string __id = "toPx.(F)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("setSpecialFacebookToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetSpecialFacebookToken (global::Android.Content.Context context, string token)
		{
			// The string is created before the try, so the finally block always has a reference to
			// delete, even if the static call throws.
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_token);
				_members.StaticMethods.InvokeVoidMethod ("setSpecialFacebookToken.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

	}
}
