/*
 * Exposes a Java scheduler object to C# through JNI and lets C# subclasses override its methods.
 * Each wrapper method looks up its Java method ID once and caches it in a static field. It then
 * calls Java either virtually or, for managed subclasses, nonvirtually against this class. In the
 * other direction, each `Get…Handler` method builds a cached delegate around an `n_…` callback
 * once. When Java calls the method on a managed subclass, that callback finds the managed peers
 * and dispatches to the C# override. Tasks cross the boundary as `ScheduledTask` peers, and one
 * overload removes a task by an int instead.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Scheduler {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/scheduler/RaveScheduler", DoNotGenerateAcw=true)]
	public partial class RaveScheduler : global::Java.Lang.Object {

		/// <summary>
		/// JNI class reference, filled in by `FindClass` through `ref` on first use of `class_ref`;
		/// later reads reuse it instead of looking the class up again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/internal/scheduler/RaveScheduler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with `ThresholdType` by every method below to tell whether the Java call can be
		/// virtual or must target this exact class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with `GetType()` in each method: equal means the object is exactly this
		/// wrapper, and anything else means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveScheduler); }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this peer takes over the given
		/// JNI reference or leaves it to the caller.
		/// </summary>
		protected RaveScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor, used only when the exact `RaveScheduler`
		/// type is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']/constructor[@name='RaveScheduler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RaveScheduler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating a
			// second one here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built through its own Java peer type rather than this class,
			// so that Java-side calls can reach its C# overrides.
			if (GetType () != typeof (RaveScheduler)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The exact type uses `class_ref` and the cached `<init>()V` ID, which is looked up on
			// the first construction only.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Holds the delegate for `addTask` once it is built, so the runtime gets the same instance
		/// on every request.
		/// </summary>
		static Delegate cb_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `AddTask`; the runtime uses the delegate it returns
		/// when it binds Java's `addTask` to a managed subclass.
		/// </summary>
		static Delegate GetAddTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_Handler ()
		{
			if (cb_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ == null)
				cb_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_);
			return cb_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
		}

		/// <summary>
		/// Resolves managed peers for both the receiver and the task without taking ownership of
		/// the JNI references, then calls the virtual `AddTask` so that a C# override runs.
		/// </summary>
		static void n_AddTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Scheduler.ScheduledTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTask (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']/method[@name='addTask' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.internal.scheduler.ScheduledTask']]"
		[Register ("addTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V", "GetAddTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_Handler")]
		public virtual unsafe void AddTask (global::CO.Valmelia.Sdk.Internal.Scheduler.ScheduledTask p0)
		{
			// The method ID is resolved against `class_ref` on the first call and reused
			// afterwards.
			if (id_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ == IntPtr.Zero)
				id_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ = JNIEnv.GetMethodID (class_ref, "addTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V");

			// One JNI argument slot on the stack, holding the task's Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// A subclass that calls `base.AddTask` lands in the else branch. A virtual JNI call
			// from there would dispatch back into its override and loop, so the nonvirtual call
			// runs this class's Java `addTask` instead. That path looks up the method ID on every
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java's `checkTasksAndExecute` callback, built on first request.
		/// </summary>
		static Delegate cb_checkTasksAndExecute;
#pragma warning disable 0169
		static Delegate GetCheckTasksAndExecuteHandler ()
		{
			if (cb_checkTasksAndExecute == null)
				cb_checkTasksAndExecute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckTasksAndExecute);
			return cb_checkTasksAndExecute;
		}

		/// <summary>
		/// Finds the managed peer for the Java receiver and runs its possibly overridden
		/// `CheckTasksAndExecute`.
		/// </summary>
		static void n_CheckTasksAndExecute (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckTasksAndExecute ();
		}
#pragma warning restore 0169

		static IntPtr id_checkTasksAndExecute;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']/method[@name='checkTasksAndExecute' and count(parameter)=0]"
		[Register ("checkTasksAndExecute", "()V", "GetCheckTasksAndExecuteHandler")]
		public virtual unsafe void CheckTasksAndExecute ()
		{
			// Takes no arguments, so the method ID is the only state this call needs.
			if (id_checkTasksAndExecute == IntPtr.Zero)
				id_checkTasksAndExecute = JNIEnv.GetMethodID (class_ref, "checkTasksAndExecute", "()V");

			// Same split as `AddTask`: virtual for the exact type, nonvirtual against
			// `ThresholdClass` for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_checkTasksAndExecute);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkTasksAndExecute", "()V"));
		}

		/// <summary>
		/// Cached callback for the `ScheduledTask` overload of `removeTask`; the int overload keeps
		/// its own cache because its JNI signature differs.
		/// </summary>
		static Delegate cb_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
#pragma warning disable 0169
		static Delegate GetRemoveTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_Handler ()
		{
			if (cb_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ == null)
				cb_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_);
			return cb_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
		}

		/// <summary>
		/// Turns both JNI references into managed peers and dispatches to the virtual
		/// `RemoveTask(ScheduledTask)`.
		/// </summary>
		static void n_RemoveTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Scheduler.ScheduledTask> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from `id_removeTask_I` because a JNI method ID belongs to one signature, here
		/// `(L…ScheduledTask;)V`.
		/// </summary>
		static IntPtr id_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']/method[@name='removeTask' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.internal.scheduler.ScheduledTask']]"
		[Register ("removeTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V", "GetRemoveTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_Handler")]
		public virtual unsafe void RemoveTask (global::CO.Valmelia.Sdk.Internal.Scheduler.ScheduledTask p0)
		{
			// The first call resolves the ID and later calls reuse it.
			if (id_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ == IntPtr.Zero)
				id_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_ = JNIEnv.GetMethodID (class_ref, "removeTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// The nonvirtual path keeps a subclass calling the base method from re-entering its
			// own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeTask_Lco_valmelia_sdk_internal_scheduler_ScheduledTask_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTask", "(Lco/valmelia/sdk/internal/scheduler/ScheduledTask;)V"), __args);
		}

		/// <summary>
		/// Callback cache for the `(I)Z` overload, whose delegate returns the bool back to Java.
		/// </summary>
		static Delegate cb_removeTask_I;
#pragma warning disable 0169
		static Delegate GetRemoveTask_IHandler ()
		{
			if (cb_removeTask_I == null)
				cb_removeTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RemoveTask_I);
			return cb_removeTask_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI value, so only the receiver needs resolving before the
		/// override's bool result goes back to Java.
		/// </summary>
		static bool n_RemoveTask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemoveTask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `removeTask(int)`, which returns a boolean.
		/// </summary>
		static IntPtr id_removeTask_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal.scheduler']/class[@name='RaveScheduler']/method[@name='removeTask' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeTask", "(I)Z", "GetRemoveTask_IHandler")]
		public virtual unsafe bool RemoveTask (int p0)
		{
			// Resolved once against `class_ref` under the `(I)Z` signature.
			if (id_removeTask_I == IntPtr.Zero)
				id_removeTask_I = JNIEnv.GetMethodID (class_ref, "removeTask", "(I)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			// Returns Java's boolean result unchanged on either dispatch path.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_removeTask_I, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTask", "(I)Z"), __args);
		}

	}
}
