/*
 * Wraps a Java object built from a list of strings, letting managed code create it from an
 * IList<string> and read the list back through JNI. The constructor converts the managed list into
 * a Java list local reference, passes it to the Java constructor, and deletes the reference
 * afterwards. The Vars getter calls the Java getVars method and wraps the returned Java list. A
 * static delegate lets Java calls of getVars reach a managed override, converting the override's
 * list back into a Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Tune.MA.Eventbus.Event.Userprofile;
using Java.Interop;

namespace Com.Tune.MA.Eventbus.Event.Userprofile {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneCustomProfileVariablesCleared']"
	[global::Android.Runtime.Register ("com/tune/ma/eventbus/event/userprofile/TuneCustomProfileVariablesCleared", DoNotGenerateAcw=true)]
	public class TuneCustomProfileVariablesCleared : global::Java.Lang.Object {
		/// <summary>
		/// Filled on the first class_ref access and reused by every later lookup of a constructor
		/// or method ID.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/eventbus/event/userprofile/TuneCustomProfileVariablesCleared", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneCustomProfileVariablesCleared); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer states who owns javaReference.
		/// </summary>
		protected TuneCustomProfileVariablesCleared (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneCustomProfileVariablesCleared']/constructor[@name='TuneCustomProfileVariablesCleared' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe TuneCustomProfileVariablesCleared (global::System.Collections.Generic.IList<string> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java is activating an existing peer, so no new Java instance
			// is built.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is converted into a Java list local reference before the try, so
			// the finally releases it on every exit path.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Subclasses are created through their own Java peer type so that Java can call
				// their overrides. The exact class uses the cached constructor ID.
				if (GetType () != typeof (TuneCustomProfileVariablesCleared)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				// The (Ljava/util/List;)V constructor ID is looked up once and kept.
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				// The Java constructor already holds the list at this point, so the local
				// reference can be deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getVars;
#pragma warning disable 0169
		/// <summary>
		/// Created once and named in the Register attribute on Vars, so Java calls of getVars on a
		/// managed subclass run n_GetVars.
		/// </summary>
		static Delegate GetGetVarsHandler ()
		{
			if (cb_getVars == null)
				cb_getVars = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVars);
			return cb_getVars;
		}

		static IntPtr n_GetVars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Eventbus.Event.Userprofile.TuneCustomProfileVariablesCleared __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Eventbus.Event.Userprofile.TuneCustomProfileVariablesCleared> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed list is turned into a new Java list local reference and
			// returned to the Java caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Vars);
		}
#pragma warning restore 0169

		static IntPtr id_getVars;
		public virtual unsafe global::System.Collections.Generic.IList<string> Vars {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.eventbus.event.userprofile']/class[@name='TuneCustomProfileVariablesCleared']/method[@name='getVars' and count(parameter)=0]"
			[Register ("getVars", "()Ljava/util/List;", "GetGetVarsHandler")]
			get {
				if (id_getVars == IntPtr.Zero)
					id_getVars = JNIEnv.GetMethodID (class_ref, "getVars", "()Ljava/util/List;");
				try {
					// FromJniHandle wraps the returned Java list as a JavaList<string> and takes
					// ownership of the local reference. A subclass uses the nonvirtual call on
					// ThresholdClass, because a virtual call would recurse into its own override.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getVars), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVars", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
