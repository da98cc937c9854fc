/*
 * A managed wrapper for the Java class com/meldevel/otto/Bus that forwards each call over JNI. The
 * constructors create the Java object and attach its handle to this peer. Post, Register,
 * Unregister and DispatchQueuedEvents call the matching Java virtual methods. Each n_ callback,
 * reached through the handler named in its Register attribute, lets Java calls land in a managed
 * subclass override. The static _members lookup cache for the Java class is shared by every member
 * and instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']"
	[global::Android.Runtime.Register ("com/meldevel/otto/Bus", DoNotGenerateAcw=true)]
	public class Bus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/field[@name='DEFAULT_IDENTIFIER']"
		[Register ("DEFAULT_IDENTIFIER")]
		public const string DefaultIdentifier = "default";

		/// <summary>
		/// Caches the JNI class reference and the method lookups for "com/meldevel/otto/Bus". Every
		/// constructor, method and property below resolves Java members through it by signature
		/// string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/meldevel/otto/Bus", typeof (Bus));

		/// <summary>
		/// The raw JNI class handle, hiding the base member of the same name so that this class
		/// reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this peer wraps,
		/// so the base class can tell an exact Bus from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object. The transfer value says whether
		/// the peer takes ownership of javaReference.
		/// </summary>
		protected Bus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/constructor[@name='Bus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Bus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so constructing
			// another would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// GetType() is passed so that a managed subclass gets its own Java class instantiated
			// rather than plain Bus. The handle must be set before FinishCreateInstance, which
			// runs the Java "()V" constructor on this peer. TransferLocalRef makes the peer own
			// the returned local reference.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/constructor[@name='Bus' and count(parameter)=1 and parameter[1][@type='com.meldevel.otto.ThreadEnforcer']]"
		[Register (".ctor", "(Lcom/meldevel/otto/ThreadEnforcer;)V", "")]
		public unsafe Bus (global::Com.Meldevel.Otto.IThreadEnforcer enforcer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The single JNI argument lives on the stack for the duration of the call. A null
			// enforcer becomes a Java null. A non-null enforcer must derive from Java.Lang.Object,
			// or the cast throws InvalidCastException.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((enforcer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enforcer).Handle);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/meldevel/otto/ThreadEnforcer;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/meldevel/otto/ThreadEnforcer;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/constructor[@name='Bus' and count(parameter)=2 and parameter[1][@type='com.meldevel.otto.ThreadEnforcer'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/meldevel/otto/ThreadEnforcer;Ljava/lang/String;)V", "")]
		public unsafe Bus (global::Com.Meldevel.Otto.IThreadEnforcer enforcer, string identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string is copied into a new local Java reference. The finally block deletes it
			// whether or not construction throws. Deleting the local reference does not free a
			// string the Java object has kept.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The argument order must match the signature: enforcer first, then identifier.
				__args [0] = new global::Java.Interop.JniArgumentValue ((enforcer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enforcer).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_identifier);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/meldevel/otto/ThreadEnforcer;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/meldevel/otto/ThreadEnforcer;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/constructor[@name='Bus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Bus (string identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same local-string handling as the two-argument constructor. The Java string only
			// needs to live until the constructor returns.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_identifier);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Cached callback delegate for dispatchQueuedEvents. It stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_dispatchQueuedEvents;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, named in the Register attribute on DispatchQueuedEvents,
		/// when a managed subclass overrides that method. The delegate is created on the first
		/// request, and later calls reuse it.
		/// </summary>
		static Delegate GetDispatchQueuedEventsHandler ()
		{
			if (cb_dispatchQueuedEvents == null)
				cb_dispatchQueuedEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DispatchQueuedEvents);
			return cb_dispatchQueuedEvents;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking
		/// ownership, then makes a virtual call, so a managed override runs.
		/// </summary>
		static void n_DispatchQueuedEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Meldevel.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DispatchQueuedEvents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/method[@name='dispatchQueuedEvents' and count(parameter)=0]"
		[Register ("dispatchQueuedEvents", "()V", "GetDispatchQueuedEventsHandler")]
		protected virtual unsafe void DispatchQueuedEvents ()
		{
			// InvokeVirtualVoidMethod uses virtual dispatch for an exact Bus and a non-virtual
			// call for a managed subclass. A subclass calling base therefore reaches the Java code
			// instead of looping back through n_DispatchQueuedEvents.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("dispatchQueuedEvents.()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for post, created lazily in the same way as the dispatch
		/// handler.
		/// </summary>
		static Delegate cb_post_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_Object_Handler ()
		{
			if (cb_post_Ljava_lang_Object_ == null)
				cb_post_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Post_Ljava_lang_Object_);
			return cb_post_Ljava_lang_Object_;
		}

		static void n_Post_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Meldevel.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped without taking ownership because the reference belongs to the
			// Java caller. A zero native_e yields null.
			global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Post (e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("post", "(Ljava/lang/Object;)V", "GetPost_Ljava_lang_Object_Handler")]
		public virtual unsafe void Post (global::Java.Lang.Object e)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null event is passed to Java as a Java null. How that is treated is decided by the
			// Java post method.
			__args [0] = new global::Java.Interop.JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("post.(Ljava/lang/Object;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for register.
		/// </summary>
		static Delegate cb_register_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_Object_Handler ()
		{
			if (cb_register_Ljava_lang_Object_ == null)
				cb_register_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Register_Ljava_lang_Object_);
			return cb_register_Ljava_lang_Object_;
		}

		static void n_Register_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Meldevel.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is named _object because object is a C# keyword.
			global::Java.Lang.Object _object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Register (_object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/method[@name='register' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("register", "(Ljava/lang/Object;)V", "GetRegister_Ljava_lang_Object_Handler")]
		public virtual unsafe void Register (global::Java.Lang.Object @object)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The target object is handed to Java as a handle. Only Java.Lang.Object instances can
			// be registered through this method.
			__args [0] = new global::Java.Interop.JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Ljava/lang/Object;)V", this, __args);
		}

		/// <summary>
		/// Cached callback delegate for unregister.
		/// </summary>
		static Delegate cb_unregister_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUnregister_Ljava_lang_Object_Handler ()
		{
			if (cb_unregister_Ljava_lang_Object_ == null)
				cb_unregister_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unregister_Ljava_lang_Object_);
			return cb_unregister_Ljava_lang_Object_;
		}

		static void n_Unregister_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			global::Com.Meldevel.Otto.Bus __this = global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.Bus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object _object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Unregister (_object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus']/method[@name='unregister' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("unregister", "(Ljava/lang/Object;)V", "GetUnregister_Ljava_lang_Object_Handler")]
		public virtual unsafe void Unregister (global::Java.Lang.Object @object)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
			// The same handle conversion as Register. Passing a null object sends a Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregister.(Ljava/lang/Object;)V", this, __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.otto']/class[@name='Bus.EventWithHandler']"
		[global::Android.Runtime.Register ("com/meldevel/otto/Bus$EventWithHandler", DoNotGenerateAcw=true)]
		public class EventWithHandler : global::Java.Lang.Object {

			/// <summary>
			/// EventWithHandler only gets peer plumbing: a lookup cache and a handle constructor.
			/// Its instances can only wrap Java objects that already exist, and they cannot be
			/// created from managed code.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/meldevel/otto/Bus$EventWithHandler", typeof (EventWithHandler));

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

			protected EventWithHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
