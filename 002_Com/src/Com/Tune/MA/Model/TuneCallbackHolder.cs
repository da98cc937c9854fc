/*
 * Wraps a Java class so that C# code can create it around a callback, read its canceled flag, get
 * and set its long timeout, run its block and stop its timer. Each managed member looks up a JNI
 * method ID on class_ref once, caches it in a static field and then calls into Java through
 * Handle. Each Java method has a static n_ callback, handed out by a Get…Handler method. These
 * callbacks let Java reach managed overrides in subclasses. Members compare GetType() with
 * ThresholdType to pick between a virtual call and a nonvirtual call.
 */
using System;


using Android.Runtime;

namespace Com.Tune.MA.Model
{
	/// <summary>
	/// <para>Used to store a reference to a TuneCallback object, along with a timeout and a boolean flag</para>
	/// </summary>
	/// <java-name>
	/// com/tune/ma/model/TuneCallbackHolder
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/ma/model/TuneCallbackHolder", DoNotGenerateAcw=true)]
	public class TuneCallbackHolder : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference, filled by FindClass on the first read of class_ref through the
		/// ref argument; it is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/model/TuneCallbackHolder", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type at this
		/// binding level; every member compares against them to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneCallbackHolder); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer tells whether this
		/// wrapper takes ownership of that handle.
		/// </summary>
		protected TuneCallbackHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_tune_ma_model_TuneCallback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.model']/class[@name='TuneCallbackHolder']/constructor[@name='TuneCallbackHolder' and count(parameter)=1 and parameter[1][@type='com.tune.ma.model.TuneCallback']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/tune/ma/model/TuneCallback;)V", "")]
		public unsafe TuneCallbackHolder (global::Com.Tune.MA.Model.ITuneCallback p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is only nonzero here when a Java peer already exists for this object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The callback is converted into the single constructor argument, held in a
			// stack-allocated JValue array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created from its own type, so that the Java object belongs to
			// the subclass's class rather than this one.
			if (GetType () != typeof (TuneCallbackHolder)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/tune/ma/model/TuneCallback;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Construction is split so the handle is stored before the Java constructor runs
				// with the same arguments and signature.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/tune/ma/model/TuneCallback;)V", __args);
				return;
			}

			// The constructor ID is looked up only on the first direct construction and then
			// reused.
			if (id_ctor_Lcom_tune_ma_model_TuneCallback_ == IntPtr.Zero)
				id_ctor_Lcom_tune_ma_model_TuneCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/ma/model/TuneCallback;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_ma_model_TuneCallback_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_ma_model_TuneCallback_, __args);
		}

		/// <summary>
		/// Delegate created once and reused, so each call from Java does not build a new wrapper.
		/// </summary>
		static Delegate cb_isCanceled;
#pragma warning disable 0169
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for native__this without taking
		/// ownership and returns IsCanceled, so a subclass override decides the answer.
		/// </summary>
		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Model.TuneCallbackHolder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.TuneCallbackHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		static IntPtr id_isCanceled;
		public virtual bool IsCanceled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.model']/class[@name='TuneCallbackHolder']/method[@name='isCanceled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCanceled", "()Z", "GetIsCanceledHandler")]
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// For the exact type, a virtual call lets Java dispatch normally. For a subclass,
				// a nonvirtual call on ThresholdClass reaches the Java implementation, so an
				// override calling base does not re-enter itself. The subclass branch looks its
				// method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCanceled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCanceled", "()Z"));
			}
		}

		static Delegate cb_getTimeout;
		static Delegate cb_setTimeout_J;
#pragma warning disable 0169
		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimeout);
			return cb_getTimeout;
		}

		/// <summary>
		/// Returns the managed Timeout, so a subclass override of the getter answers Java's
		/// getTimeout.
		/// </summary>
		static long n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Model.TuneCallbackHolder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.TuneCallbackHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Timeout;
		}

		static Delegate GetSetTimeout_JHandler ()
		{
			if (cb_setTimeout_J == null)
				cb_setTimeout_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTimeout_J);
			return cb_setTimeout_J;
		}

		/// <summary>
		/// Java's setTimeout lands here and is routed through the managed setter with the long p0.
		/// </summary>
		static void n_SetTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tune.MA.Model.TuneCallbackHolder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.TuneCallbackHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Timeout = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeout;
		static IntPtr id_setTimeout_J;
		/// <summary>
		/// Matches Java's long (signature J), so the full 64-bit range passes through both ways.
		/// </summary>
		public virtual unsafe long Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.model']/class[@name='TuneCallbackHolder']/method[@name='getTimeout' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeout", "()J", "GetGetTimeoutHandler")]
			get {
				if (id_getTimeout == IntPtr.Zero)
					id_getTimeout = JNIEnv.GetMethodID (class_ref, "getTimeout", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getTimeout);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeout", "()J"));
			}
			[global::Android.Runtime.Register ("setTimeout", "(J)V", "GetSetTimeout_JHandler")]
			set {
				if (id_setTimeout_J == IntPtr.Zero)
					id_setTimeout_J = JNIEnv.GetMethodID (class_ref, "setTimeout", "(J)V");
				// The new value travels as the only JNI argument; the dispatch choice below
				// follows the same rule as the getter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTimeout_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeout", "(J)V"), __args);
			}
		}

		static Delegate cb_executeBlock;
#pragma warning disable 0169
		static Delegate GetExecuteBlockHandler ()
		{
			if (cb_executeBlock == null)
				cb_executeBlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteBlock);
			return cb_executeBlock;
		}

		/// <summary>
		/// Lets Java's executeBlock run a managed override of ExecuteBlock on the wrapper for
		/// native__this.
		/// </summary>
		static void n_ExecuteBlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Model.TuneCallbackHolder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.TuneCallbackHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecuteBlock ();
		}
#pragma warning restore 0169

		static IntPtr id_executeBlock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.model']/class[@name='TuneCallbackHolder']/method[@name='executeBlock' and count(parameter)=0]"
		[global::Android.Runtime.Register ("executeBlock", "()V", "GetExecuteBlockHandler")]
		public virtual void ExecuteBlock ()
		{
			// Method ID cached on first use; later calls skip the lookup.
			if (id_executeBlock == IntPtr.Zero)
				id_executeBlock = JNIEnv.GetMethodID (class_ref, "executeBlock", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_executeBlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "executeBlock", "()V"));
		}

		static Delegate cb_stopTimer;
#pragma warning disable 0169
		static Delegate GetStopTimerHandler ()
		{
			if (cb_stopTimer == null)
				cb_stopTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimer);
			return cb_stopTimer;
		}

		/// <summary>
		/// Lets Java's stopTimer run a managed override of StopTimer.
		/// </summary>
		static void n_StopTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Model.TuneCallbackHolder __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.TuneCallbackHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTimer ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.model']/class[@name='TuneCallbackHolder']/method[@name='stopTimer' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopTimer", "()V", "GetStopTimerHandler")]
		public virtual void StopTimer ()
		{
			if (id_stopTimer == IntPtr.Zero)
				id_stopTimer = JNIEnv.GetMethodID (class_ref, "stopTimer", "()V");
			// Same dispatch rule as the other members: a virtual call for the exact type, a
			// nonvirtual call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTimer", "()V"));
		}

	}
}
