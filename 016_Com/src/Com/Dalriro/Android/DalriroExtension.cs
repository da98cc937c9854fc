/*
 * Exposes to C# an abstract Java class whose instances are built through a no-argument
 * constructor, expose an api object and a component, and receive onCreate and onPostCreate
 * callbacks with a context, while subclasses must supply a component from onResolve. Each Java
 * method is reached through a method id that is looked up once and cached in a static field. Each
 * overridable method also has a handler and a static n_ method, through which Java reaches a
 * managed override. ThresholdType and ThresholdClass choose between virtual and non-virtual calls,
 * so that a managed override that calls base does not loop back into itself. A nested interface
 * and its invoker wrap any Java object of the component type so that its inject method can be
 * called from C#.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Dalriro.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']"
	[global::Android.Runtime.Register ("com/dalriro/android/DalriroExtension", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dalriro.android.DalriroExtension.BaseComponent", "U"})]
	public abstract partial class DalriroExtension : Java.Lang.Object {
		// Cached global reference to the Java class, filled by the first read of class_ref; new
		// hides the inherited member of the same name.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass does the lookup only while the handle is still zero and stores the
				// result, so later reads reuse the stored reference.
				return JNIEnv.FindClass ("com/dalriro/android/DalriroExtension", ref java_class_handle);
			}
		}

		// The Java class whose implementation is called non-virtually when the managed object is a
		// subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() before each overridable call. If they are equal, the call goes
		// through normal virtual dispatch; for any managed subclass, the base Java implementation
		// is called directly.
		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroExtension); }
		}

		// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		// reference it is given.
		protected DalriroExtension (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public DalriroExtension ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating another here would leave two Java objects for one managed one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java counterpart class, so the instance is
				// created from GetType(); this lets that class's overrides be reached from Java.
				if (GetType () != typeof (DalriroExtension)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor id is looked up on first use and cached in a static
				// field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getApi;
#pragma warning disable 0169
		// Named in the Register attribute on Api, and used when a managed subclass's Java methods
		// are bound; the delegate is built once and kept in cb_getApi.
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
			return cb_getApi;
		}

		// Entry point for Java calls to getApi. It finds the managed wrapper for the Java this
		// without taking ownership of the reference, reads Api (which may be overridden), and
		// returns the result to Java as a new local reference.
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalriro.Android.DalriroExtension __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}
#pragma warning restore 0169

		static IntPtr id_getApi;
		public virtual global::Java.Lang.Object Api {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']/method[@name='getApi' and count(parameter)=0]"
			[Register ("getApi", "()Ljava/lang/Object;", "GetGetApiHandler")]
			get {
				// The id is looked up against class_ref on the first read and then reused for
				// every instance.
				if (id_getApi == IntPtr.Zero)
					id_getApi = JNIEnv.GetMethodID (class_ref, "getApi", "()Ljava/lang/Object;");
				try {

					// For example, for a managed class Foo derived from this one, GetType() is
					// Foo, not ThresholdType, so the else branch calls the base Java getApi. A
					// virtual call would reach Foo's Java override, which calls back into Foo.Api
					// and could recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getApi), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApi", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getComponent;
		// Not virtual, so it always calls getComponent through normal Java dispatch. The result,
		// typed in Java as the nested component class, comes back as a plain Java.Lang.Object.
		public global::Java.Lang.Object Component {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']/method[@name='getComponent' and count(parameter)=0]"
			[Register ("getComponent", "()Lcom/dalriro/android/DalriroExtension$BaseComponent;", "GetGetComponentHandler")]
			get {
				if (id_getComponent == IntPtr.Zero)
					id_getComponent = JNIEnv.GetMethodID (class_ref, "getComponent", "()Lcom/dalriro/android/DalriroExtension$BaseComponent;");
				try {
					// TransferLocalRef lets GetObject take over the returned local reference and
					// release it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getComponent), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onCreate_Lcom_dalriro_android_DalriroContext_;
#pragma warning disable 0169
		// Same pattern as the getApi handler, but for onCreate; it is an Action because the Java
		// method returns nothing.
		static Delegate GetOnCreate_Lcom_dalriro_android_DalriroContext_Handler ()
		{
			if (cb_onCreate_Lcom_dalriro_android_DalriroContext_ == null)
				cb_onCreate_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Lcom_dalriro_android_DalriroContext_);
			return cb_onCreate_Lcom_dalriro_android_DalriroContext_;
		}

		// Wraps both the Java this and the context without taking their references, then runs
		// OnCreate, which reaches a managed override if one exists.
		static void n_OnCreate_Lcom_dalriro_android_DalriroContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalriro.Android.DalriroExtension __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onCreate_Lcom_dalriro_android_DalriroContext_;
		[Register ("onCreate", "(Lcom/dalriro/android/DalriroContext;)V", "GetOnCreate_Lcom_dalriro_android_DalriroContext_Handler")]
		protected virtual unsafe void OnCreate (global::Com.Dalriro.Android.DalriroContext p0)
		{
			if (id_onCreate_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
				id_onCreate_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Lcom/dalriro/android/DalriroContext;)V");
			// A single stack-allocated JValue holds the context argument for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual versus non-virtual choice as Api, so an override that calls
			// base.OnCreate reaches the Java implementation rather than itself. The non-virtual
			// branch looks its method id up on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onCreate_Lcom_dalriro_android_DalriroContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreate", "(Lcom/dalriro/android/DalriroContext;)V"), __args);
		}

		static Delegate cb_onPostCreate_Lcom_dalriro_android_DalriroContext_;
#pragma warning disable 0169
		static Delegate GetOnPostCreate_Lcom_dalriro_android_DalriroContext_Handler ()
		{
			if (cb_onPostCreate_Lcom_dalriro_android_DalriroContext_ == null)
				cb_onPostCreate_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPostCreate_Lcom_dalriro_android_DalriroContext_);
			return cb_onPostCreate_Lcom_dalriro_android_DalriroContext_;
		}

		static void n_OnPostCreate_Lcom_dalriro_android_DalriroContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalriro.Android.DalriroExtension __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPostCreate (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onPostCreate_Lcom_dalriro_android_DalriroContext_;
		// Mirrors OnCreate step for step, for the Java onPostCreate method with the same context
		// parameter.
		[Register ("onPostCreate", "(Lcom/dalriro/android/DalriroContext;)V", "GetOnPostCreate_Lcom_dalriro_android_DalriroContext_Handler")]
		protected virtual unsafe void OnPostCreate (global::Com.Dalriro.Android.DalriroContext p0)
		{
			if (id_onPostCreate_Lcom_dalriro_android_DalriroContext_ == IntPtr.Zero)
				id_onPostCreate_Lcom_dalriro_android_DalriroContext_ = JNIEnv.GetMethodID (class_ref, "onPostCreate", "(Lcom/dalriro/android/DalriroContext;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPostCreate_Lcom_dalriro_android_DalriroContext_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostCreate", "(Lcom/dalriro/android/DalriroContext;)V"), __args);
		}

		static Delegate cb_onResolve_Lcom_dalriro_android_DalriroContext_;
#pragma warning disable 0169
		static Delegate GetOnResolve_Lcom_dalriro_android_DalriroContext_Handler ()
		{
			if (cb_onResolve_Lcom_dalriro_android_DalriroContext_ == null)
				cb_onResolve_Lcom_dalriro_android_DalriroContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResolve_Lcom_dalriro_android_DalriroContext_);
			return cb_onResolve_Lcom_dalriro_android_DalriroContext_;
		}

		// Unlike the void callbacks, this one returns a value: the managed OnResolve result is
		// turned into a local reference handed back to Java.
		static IntPtr n_OnResolve_Lcom_dalriro_android_DalriroContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalriro.Android.DalriroExtension __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroExtension> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalriro.Android.DalriroContext p0 = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnResolve (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Every managed subclass must supply the component. Java declares the return type as the
		// nested component class, while the C# signature uses Java.Lang.Object.
		[global::Android.Runtime.Register ("onResolve", "(Lcom/dalriro/android/DalriroContext;)Lcom/dalriro/android/DalriroExtension$BaseComponent;", "GetOnResolve_Lcom_dalriro_android_DalriroContext_Handler")]
		protected abstract global::Java.Lang.Object OnResolve (global::Com.Dalriro.Android.DalriroContext p0);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']/class[@name='BaseComponent']"
		[global::Android.Runtime.Register ("com/dalriro/android/DalriroExtension$BaseComponent", "", "Com.Dalriro.Android.DalriroExtension/IBaseComponentInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.dalriro.android.DalriroExtension"})]
		public interface IBaseComponent : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroExtension']/class[@name='BaseComponent']/method[@name='inject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("inject", "(Lcom/dalriro/android/DalriroExtension;)V", "GetInject_Lcom_dalriro_android_DalriroExtension_Handler:Com.Dalriro.Android.DalriroExtension/IBaseComponentInvoker, GarlaTor")]
			void Inject (global::Java.Lang.Object p0);

		}
		[global::Android.Runtime.Register ("com/dalriro/android/DalriroExtension$BaseComponent", DoNotGenerateAcw=true)]
		internal partial class IBaseComponentInvoker : global::Java.Lang.Object, IBaseComponent {

			/// <summary>
			/// Java class of the component interface, looked up once when the invoker type is first
			/// used; only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalriro/android/DalriroExtension$BaseComponent");

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual class, created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for the handle, typed as the interface.
			/// </summary>
			public static IBaseComponent GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IBaseComponent> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object is not of the component
			/// type fails with an InvalidCastException naming both types instead of producing a
			/// wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalriro.android.DalriroExtension.BaseComponent"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference before the base releases the object. Zeroing it keeps a
			/// second Dispose from deleting the reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IBaseComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and then the local reference is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Uses the object's own class rather than the interface class, so method ids resolve
			/// against the real implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IBaseComponentInvoker); }
			}

			static Delegate cb_inject_Lcom_dalriro_android_DalriroExtension_;
#pragma warning disable 0169
			static Delegate GetInject_Lcom_dalriro_android_DalriroExtension_Handler ()
			{
				if (cb_inject_Lcom_dalriro_android_DalriroExtension_ == null)
					cb_inject_Lcom_dalriro_android_DalriroExtension_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Inject_Lcom_dalriro_android_DalriroExtension_);
				return cb_inject_Lcom_dalriro_android_DalriroExtension_;
			}

			/// <summary>
			/// Lets a managed implementation of the interface receive inject calls from Java, with
			/// both references borrowed rather than owned.
			/// </summary>
			static void n_Inject_Lcom_dalriro_android_DalriroExtension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalriro.Android.DalriroExtension.IBaseComponent __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.DalriroExtension.IBaseComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Inject (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the id is looked up on this
			/// instance's own class_ref.
			/// </summary>
			IntPtr id_inject_Lcom_dalriro_android_DalriroExtension_;
			/// <summary>
			/// Always calls inject through virtual dispatch, so the Java object's own
			/// implementation runs; the argument travels in one stack-allocated JValue.
			/// </summary>
			public unsafe void Inject (global::Java.Lang.Object p0)
			{
				if (id_inject_Lcom_dalriro_android_DalriroExtension_ == IntPtr.Zero)
					id_inject_Lcom_dalriro_android_DalriroExtension_ = JNIEnv.GetMethodID (class_ref, "inject", "(Lcom/dalriro/android/DalriroExtension;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_inject_Lcom_dalriro_android_DalriroExtension_, __args);
			}
		}

	}
}
