/*
 * Binds an abstract Java task type to C#. The task has an int ID, a long interval, a settable long
 * execution time and an abstract `doTask` action. C# subclasses create their Java peer through the
 * (int, long) constructor and must supply `DoTask`. Java calls to `doTask` or the accessors on
 * such objects come back through cached `n_…` callbacks. Java-created tasks with no managed
 * subclass are wrapped by `ScheduledTaskInvoker`. Its `DoTask` calls the Java implementation
 * directly, and the inherited accessors take their virtual path.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Scheduler {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/scheduler/ScheduledTask", DoNotGenerateAcw=true)]
	public abstract partial class ScheduledTask : global::Java.Lang.Object {

		/// <summary>
		/// Lazily filled JNI class reference shared by every accessor and by the invoker's
		/// `DoTask`.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/scheduler/ScheduledTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returned for the nonvirtual calls a subclass makes into this class's Java accessors.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matches only an object whose runtime type is exactly `ScheduledTask`; the class is
		/// abstract, so every instance is either the invoker or a subclass, and each has its own
		/// check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScheduledTask); }
		}

		/// <summary>
		/// Used when a Java object already exists; also the constructor `ScheduledTaskInvoker`
		/// chains to.
		/// </summary>
		protected ScheduledTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID for the Java `(IJ)V` constructor taking the int and the long.
		/// </summary>
		static IntPtr id_ctor_IJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/constructor[@name='ScheduledTask' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(IJ)V", "")]
		public unsafe ScheduledTask (int p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java object skips creation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Both arguments are packed once and shared by the subclass path and the
				// exact-type path.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Every concrete C# subclass takes this branch, so the Java object is created
				// through that subclass's peer type with the same `(IJ)V` arguments.
				if (GetType () != typeof (ScheduledTask)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IJ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IJ)V", __args);
					return;
				}

				// Reached only when the runtime type is exactly `ScheduledTask`; the constructor
				// ID is resolved once and cached.
				if (id_ctor_IJ == IntPtr.Zero)
					id_ctor_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(IJ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java's `getExecutionInterval` callback into a managed override.
		/// </summary>
		static Delegate cb_getExecutionInterval;
#pragma warning disable 0169
		static Delegate GetGetExecutionIntervalHandler ()
		{
			if (cb_getExecutionInterval == null)
				cb_getExecutionInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExecutionInterval);
			return cb_getExecutionInterval;
		}

		/// <summary>
		/// Returns the managed peer's `ExecutionInterval`, letting a C# override answer Java's
		/// call.
		/// </summary>
		static long n_GetExecutionInterval (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExecutionInterval;
		}
#pragma warning restore 0169

		static IntPtr id_getExecutionInterval;
		/// <summary>
		/// Read-only long taken from Java's `getExecutionInterval()J`; the getter caches its method
		/// ID on first read.
		/// </summary>
		public virtual long ExecutionInterval {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getExecutionInterval' and count(parameter)=0]"
			[Register ("getExecutionInterval", "()J", "GetGetExecutionIntervalHandler")]
			get {
				if (id_getExecutionInterval == IntPtr.Zero)
					id_getExecutionInterval = JNIEnv.GetMethodID (class_ref, "getExecutionInterval", "()J");

				// Virtual when the runtime type matches `ThresholdType`, otherwise a nonvirtual
				// call, so a subclass calling `base.ExecutionInterval` does not re-enter its
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getExecutionInterval);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutionInterval", "()J"));
			}
		}

		static Delegate cb_getExecutionTime;
#pragma warning disable 0169
		static Delegate GetGetExecutionTimeHandler ()
		{
			if (cb_getExecutionTime == null)
				cb_getExecutionTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExecutionTime);
			return cb_getExecutionTime;
		}

		/// <summary>
		/// Dispatches Java's `getExecutionTime` to the managed getter.
		/// </summary>
		static long n_GetExecutionTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExecutionTime;
		}
#pragma warning restore 0169

		static Delegate cb_setExecutionTime_J;
#pragma warning disable 0169
		static Delegate GetSetExecutionTime_JHandler ()
		{
			if (cb_setExecutionTime_J == null)
				cb_setExecutionTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetExecutionTime_J);
			return cb_setExecutionTime_J;
		}

		/// <summary>
		/// Java's `setExecutionTime(long)` on a managed subclass arrives here and is applied
		/// through the property setter, so an overriding setter sees the value.
		/// </summary>
		static void n_SetExecutionTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExecutionTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate ID caches because their JNI signatures differ, `()J` and
		/// `(J)V`.
		/// </summary>
		static IntPtr id_getExecutionTime;
		static IntPtr id_setExecutionTime_J;
		/// <summary>
		/// Readable and writable from both sides; each accessor pairs with its own callback above.
		/// </summary>
		public virtual unsafe long ExecutionTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getExecutionTime' and count(parameter)=0]"
			[Register ("getExecutionTime", "()J", "GetGetExecutionTimeHandler")]
			get {
				if (id_getExecutionTime == IntPtr.Zero)
					id_getExecutionTime = JNIEnv.GetMethodID (class_ref, "getExecutionTime", "()J");

				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getExecutionTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutionTime", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='setExecutionTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setExecutionTime", "(J)V", "GetSetExecutionTime_JHandler")]
			set {
				if (id_setExecutionTime_J == IntPtr.Zero)
					id_setExecutionTime_J = JNIEnv.GetMethodID (class_ref, "setExecutionTime", "(J)V");

				// The new value travels as a single long JNI argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				// The setter follows the same virtual or nonvirtual split as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setExecutionTime_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExecutionTime", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java's `getTaskId` callback.
		/// </summary>
		static Delegate cb_getTaskId;
#pragma warning disable 0169
		static Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTaskId);
			return cb_getTaskId;
		}

		static int n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TaskId;
		}
#pragma warning restore 0169

		static IntPtr id_getTaskId;
		/// <summary>
		/// Int ID read from Java's `getTaskId()I`, with the ID cached on first read.
		/// </summary>
		public virtual int TaskId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getTaskId' and count(parameter)=0]"
			[Register ("getTaskId", "()I", "GetGetTaskIdHandler")]
			get {
				if (id_getTaskId == IntPtr.Zero)
					id_getTaskId = JNIEnv.GetMethodID (class_ref, "getTaskId", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTaskId);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTaskId", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for `doTask`, through which Java reaches a C# subclass's `DoTask`.
		/// </summary>
		static Delegate cb_doTask;
#pragma warning disable 0169
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoTask);
			return cb_doTask;
		}

		/// <summary>
		/// Resolves the receiver's managed peer and runs its `DoTask` override, the only route by
		/// which Java can invoke a C# task body.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		public abstract void DoTask ();

	}

	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/scheduler/ScheduledTask", DoNotGenerateAcw=true)]
	internal partial class ScheduledTaskInvoker : ScheduledTask {
		/// <summary>
		/// Wraps Java task objects whose class has no managed subclass, giving the abstract type a
		/// concrete peer.
		/// </summary>
		public ScheduledTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Set to the invoker's own type, so `GetType() == ThresholdType` holds for invoker
		/// instances and inherited accessors make virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ScheduledTaskInvoker); }
		}

		/// <summary>
		/// Cached ID for `doTask`, resolved against `ScheduledTask`'s `class_ref`.
		/// </summary>
		static IntPtr id_doTask;
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		public override unsafe void DoTask ()
		{
			if (id_doTask == IntPtr.Zero)
				id_doTask = JNIEnv.GetMethodID (class_ref, "doTask", "()V");
			// Has no nonvirtual branch: the virtual call runs whichever `doTask` the wrapped Java
			// object's own class defines.
			JNIEnv.CallVoidMethod (Handle, id_doTask);
		}

	}
}
