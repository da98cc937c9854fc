/*
 * Binds two Java scheduler classes, RaveScheduler and the abstract ScheduledTask, to managed peer
 * types so that C# code can call into Java and Java can call back into C# overrides. Calls toward
 * Java look up a JNI method ID once, cache it in a static field, and invoke it on the peer's
 * Handle. Calls from Java enter through the Get…Handler delegates and the static n_ connectors,
 * which map the raw JNI references to managed peers and dispatch to virtual members. Every
 * outgoing call compares GetType() with ThresholdType to choose a virtual or a nonvirtual Java
 * call. ScheduledTaskInvoker supplies the concrete type used when Java hands over a ScheduledTask
 * that has no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Internal.Scheduler
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='RaveScheduler']"
    [global::Android.Runtime.Register ("co/ravesocial/sdk/internal/scheduler/RaveScheduler", DoNotGenerateAcw=true)]
    public partial class RaveScheduler : global::Java.Lang.Object {
        /// <summary>
        /// Cached JNI class reference, filled on the first read of class_ref and reused by every
        /// later lookup.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass takes the cache by ref, so only the first access resolves the class name and
        /// later reads return the stored handle.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/ravesocial/sdk/internal/scheduler/RaveScheduler", ref java_class_handle);
            }
        }

        /// <summary>
        /// Together with ThresholdType, this marks the class whose Java methods are called
        /// nonvirtually when the runtime type is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (RaveScheduler); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected RaveScheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor, resolved on first use in the public
        /// constructor.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='RaveScheduler']/constructor[@name='RaveScheduler' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe RaveScheduler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when this peer is being bound to a Java object that exists,
            // and creating a second Java instance would split the pair.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java instance must be of the subclass's own Java
                // type so that Java calls reach its overrides; the instance is created from the
                // managed type rather than from class_ref.
                if (GetType () != typeof (RaveScheduler)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // The constructor ID is looked up only once and shared by all later plain
                // RaveScheduler constructions.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // The handle is stored before FinishCreateInstance runs the Java constructor, so
                // any callback made during construction can find this managed peer.
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        static Delegate cb_addTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
        static IntPtr id_addTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate that Java's addTask is bound to on first request and caches it, so
        /// repeated registrations reuse one wrapper.
        /// </summary>
        static Delegate GetAddTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_Handler ()
        {
            if (cb_addTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ == null)
                cb_addTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_);
            return cb_addTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
        }

        /// <summary>
        /// The Java references are borrowed, not owned, hence DoNotTransfer; the call is made on
        /// the managed peer so that a managed override runs.
        /// </summary>
        static void n_AddTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Maps the receiver's JNI reference back to its managed RaveScheduler peer using the
            // JNI environment of the calling thread.
            RaveScheduler __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ScheduledTask p0 = global::Java.Lang.Object.GetObject<ScheduledTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddTask (p0);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// Supplies the delegate named in the Register attribute of CheckTasksAndExecute, creating
        /// it once and caching it in cb_checkTasksAndExecute.
        /// </summary>
        static Delegate GetCheckTasksAndExecuteHandler ()
        {
            if (cb_checkTasksAndExecute == null)
                cb_checkTasksAndExecute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckTasksAndExecute);
            return cb_checkTasksAndExecute;
        }

        /// <summary>
        /// Entry point for Java calling checkTasksAndExecute on an object whose managed type
        /// overrides it; dispatch goes through the virtual member.
        /// </summary>
        static void n_CheckTasksAndExecute (IntPtr jnienv, IntPtr native__this)
        {
            RaveScheduler __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckTasksAndExecute ();
        }
#pragma warning restore 0169

        static Delegate cb_checkTasksAndExecute;
        static IntPtr id_checkTasksAndExecute;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='RaveScheduler']/method[@name='checkTasksAndExecute' and count(parameter)=0]"
        [Register ("checkTasksAndExecute", "()V", "GetCheckTasksAndExecuteHandler")]
        public virtual unsafe void CheckTasksAndExecute ()
        {
            // The ID is resolved against RaveScheduler's own class and cached for the virtual-call
            // branch only.
            if (id_checkTasksAndExecute == IntPtr.Zero)
                id_checkTasksAndExecute = JNIEnv.GetMethodID (class_ref, "checkTasksAndExecute", "()V");
            try {

                // Example: on a plain RaveScheduler, GetType() equals ThresholdType, so a virtual
                // call runs. On a managed subclass, the nonvirtual call reaches the Java
                // implementation directly, so base.CheckTasksAndExecute() in an override does not
                // loop back into that override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_checkTasksAndExecute);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkTasksAndExecute", "()V"));
            } finally {
            }
        }

        static Delegate cb_removeTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
        static IntPtr id_removeTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the delegate for the Java removeTask overload that takes a
        /// ScheduledTask.
        /// </summary>
        static Delegate GetRemoveTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_Handler ()
        {
            if (cb_removeTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ == null)
                cb_removeTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_);
            return cb_removeTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_;
        }

        static void n_RemoveTask_Lco_ravesocial_sdk_internal_scheduler_ScheduledTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveScheduler __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ScheduledTask p0 = global::Java.Lang.Object.GetObject<ScheduledTask> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveTask (p0);
        }
#pragma warning restore 0169

        static Delegate cb_removeTask_I;
        static IntPtr id_removeTask_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the delegate for the removeTask overload that takes an int and
        /// returns a boolean; its signature Func&lt;IntPtr, IntPtr, int, bool&gt; matches that
        /// overload.
        /// </summary>
        static Delegate GetRemoveTask_IHandler ()
        {
            if (cb_removeTask_I == null)
                cb_removeTask_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_RemoveTask_I);
            return cb_removeTask_I;
        }

        /// <summary>
        /// Receives the int argument by value, so only the receiver needs mapping to a managed peer
        /// before the boolean result is returned to Java.
        /// </summary>
        static bool n_RemoveTask_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            RaveScheduler __this = global::Java.Lang.Object.GetObject<RaveScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveTask (p0);
        }
#pragma warning restore 0169


    }


    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='ScheduledTask']"
    [global::Android.Runtime.Register ("co/ravesocial/sdk/internal/scheduler/ScheduledTask", DoNotGenerateAcw=true)]
    public abstract class ScheduledTask : global::Java.Lang.Object {
        /// <summary>
        /// Class handle cache for ScheduledTask, separate from RaveScheduler's, filled by its own
        /// class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("co/ravesocial/sdk/internal/scheduler/ScheduledTask", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ScheduledTask); }
        }

        /// <summary>
        /// Used when wrapping a Java ScheduledTask; because the class is abstract, a concrete
        /// subclass such as ScheduledTaskInvoker calls it.
        /// </summary>
        protected ScheduledTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_IJ;

        static Delegate cb_getExecutionInterval;
#pragma warning disable 0169
        /// <summary>
        /// Lazily creates the delegate that lets Java's getExecutionInterval reach a managed
        /// override of ExecutionInterval.
        /// </summary>
        static Delegate GetGetExecutionIntervalHandler ()
        {
            if (cb_getExecutionInterval == null)
                cb_getExecutionInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExecutionInterval);
            return cb_getExecutionInterval;
        }

        /// <summary>
        /// Reads the property through the managed peer, so a subclass override supplies the value
        /// that Java receives as a long.
        /// </summary>
        static long n_GetExecutionInterval (IntPtr jnienv, IntPtr native__this)
        {
            ScheduledTask __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ExecutionInterval;
        }
#pragma warning restore 0169

        static IntPtr id_getExecutionInterval;
        /// <summary>
        /// Interval value comes from Java's getExecutionInterval unless a managed subclass
        /// overrides this property.
        /// </summary>
        public virtual unsafe long ExecutionInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getExecutionInterval' and count(parameter)=0]"
            [Register ("getExecutionInterval", "()J", "GetGetExecutionIntervalHandler")]
            get {
                if (id_getExecutionInterval == IntPtr.Zero)
                    id_getExecutionInterval = JNIEnv.GetMethodID (class_ref, "getExecutionInterval", "()J");
                try {

                    // Example: for a managed subclass MyTask, GetType() is MyTask and
                    // ThresholdType is ScheduledTask; they differ, so the Java base implementation
                    // is called nonvirtually. For ScheduledTaskInvoker both types match and the
                    // call dispatches virtually to the Java object's real class.
                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getExecutionInterval);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutionInterval", "()J"));
                } finally {
                }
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

        static long n_GetExecutionTime (IntPtr jnienv, IntPtr native__this)
        {
            ScheduledTask __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static void n_SetExecutionTime_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ScheduledTask __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ExecutionTime = p0;
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetDoTaskHandler ()
        {
            if (cb_doTask == null)
                cb_doTask = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoTask);
            return cb_doTask;
        }

        static void n_DoTask (IntPtr jnienv, IntPtr native__this)
        {
            ScheduledTask __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DoTask ();
        }
#pragma warning restore 0169

        static IntPtr id_getExecutionTime;
        static IntPtr id_setExecutionTime_J;
        /// <summary>
        /// Reads go to getExecutionTime and writes go to setExecutionTime; each accessor has its
        /// own cached ID and its own handler for Java callbacks.
        /// </summary>
        public virtual unsafe long ExecutionTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getExecutionTime' and count(parameter)=0]"
            [Register ("getExecutionTime", "()J", "GetGetExecutionTimeHandler")]
            get {
                if (id_getExecutionTime == IntPtr.Zero)
                    id_getExecutionTime = JNIEnv.GetMethodID (class_ref, "getExecutionTime", "()J");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.CallLongMethod  (Handle, id_getExecutionTime);
                    else
                        return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExecutionTime", "()J"));
                } finally {
                }
            }
            [Register ("setExecutionTime", "(J)V", "GetSetExecutionTime_JHandler")]
            set {
                if (id_setExecutionTime_J == IntPtr.Zero)
                    id_setExecutionTime_J = JNIEnv.GetMethodID (class_ref, "setExecutionTime", "(J)V");
                try {
                    // Holds the single long argument on the stack for the duration of the JNI
                    // call; the call signature (J)V expects exactly one argument.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (value);

                    // Same threshold rule as the getter: a virtual call for the exact type, and a
                    // nonvirtual call to the ScheduledTask implementation for managed subclasses.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setExecutionTime_J, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExecutionTime", "(J)V"), __args);
                } finally {
                }
            }
        }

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
            ScheduledTask __this = global::Java.Lang.Object.GetObject<ScheduledTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TaskId;
        }
#pragma warning restore 0169

        static IntPtr id_getTaskId;
        /// <summary>
        /// The id is produced by Java's getTaskId; removeTask has an overload that takes an int as
        /// well as one that takes the task.
        /// </summary>
        public virtual unsafe int TaskId {
            // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='getTaskId' and count(parameter)=0]"
            [Register ("getTaskId", "()I", "GetGetTaskIdHandler")]
            get {
                if (id_getTaskId == IntPtr.Zero)
                    id_getTaskId = JNIEnv.GetMethodID (class_ref, "getTaskId", "()I");
                try {

                    if (GetType () == ThresholdType)
                        return JNIEnv.CallIntMethod  (Handle, id_getTaskId);
                    else
                        return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTaskId", "()I"));
                } finally {
                }
            }
        }

        /// <summary>
        /// Shared cache for the doTask handler delegate; GetDoTaskHandler fills it, and the
        /// invoker's DoTask override uses the same handler name.
        /// </summary>
        static Delegate cb_doTask;
        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.scheduler']/class[@name='ScheduledTask']/method[@name='doTask' and count(parameter)=0]"
        [Register ("doTask", "()V", "GetDoTaskHandler")]
        public abstract void DoTask ();

    }

    /// <summary>
    /// Registered under the same Java name as ScheduledTask so that a Java task object whose class
    /// has no managed subclass can still be wrapped as a concrete ScheduledTask.
    /// </summary>
    [global::Android.Runtime.Register ("co/ravesocial/sdk/internal/scheduler/ScheduledTask", DoNotGenerateAcw=true)]
    internal class ScheduledTaskInvoker : ScheduledTask {
        public ScheduledTaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        static IntPtr id_doTask;
        /// <summary>
        /// Calls the Java doTask virtually, so the Java subclass's implementation runs; without
        /// this override the abstract member could not be called on a wrapped Java task.
        /// </summary>
        [Register ("doTask", "()V", "GetDoTaskHandler")]
        public override unsafe void DoTask ()
        {
            // The ID comes from ScheduledTask's class_ref, and a virtual call on it still resolves
            // to the object's actual Java class.
            if (id_doTask == IntPtr.Zero)
                id_doTask = JNIEnv.GetMethodID (class_ref, "doTask", "()V");
            try {
                JNIEnv.CallVoidMethod  (Handle, id_doTask);
            } finally {
            }
        }

        /// <summary>
        /// Makes GetType() equal ThresholdType inside the inherited accessors, so
        /// ExecutionInterval, ExecutionTime and TaskId use virtual Java calls and reach the Java
        /// subclass's overrides rather than the abstract base's code.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ScheduledTaskInvoker); }
        }

    }
}
