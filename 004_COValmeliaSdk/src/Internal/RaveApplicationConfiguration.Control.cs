/*
 * Wraps the nested Java class Control, which holds an enabled flag and a long suspend-checks value
 * and can read itself from and write itself to Java object streams. Each Java method has three
 * managed pieces. A cached method ID serves calls from C# into Java. A static n_ callback lets
 * Java reach a managed override. A Get...Handler method, named in the Register attribute, builds
 * and caches that callback's delegate. The IDs are resolved on first use and kept in static fields
 * shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace CO.Valmelia.Sdk.Internal
{
	public partial class RaveApplicationConfiguration
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']"
		[Register ("co/valmelia/sdk/internal/RaveApplicationConfiguration$Control", DoNotGenerateAcw=true)]
		public partial class Control : Java.Lang.Object, IExternalizable
		{
			/// <summary>
			/// Used when an existing Java Control is surfaced to C#; the base class records the
			/// handle under the given ownership.
			/// </summary>
			protected Control (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/constructor[@name='RaveApplicationConfiguration.Control' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Control () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a handle was attached before this constructor body ran.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// For a C# subclass, a Java object of the subclass's own Java class is created
					// by type, so its overrides are reachable from Java.
					if (GetType () != typeof (RaveApplicationConfiguration.Control)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// Otherwise the no-argument Java constructor ID is looked up once and cached
					// in Control's own id_ctor, separate from the outer class's.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// The object is allocated and its handle attached before FinishCreateInstance
					// runs the Java constructor.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// The new modifier hides the outer class's members of the same name, so Control keeps
			/// its own cached class reference instead of the outer class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/sdk/internal/RaveApplicationConfiguration$Control", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java class that non-virtual calls target when the instance is a C#
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RaveApplicationConfiguration.Control); }
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='isEnabled' and count(parameter)=0]"
			static Delegate cb_isEnabled;
			/// <summary>
			/// Java calls this when isEnabled is dispatched to a C# subclass. The peer is looked up
			/// without taking ownership of Java's reference, and the virtual Enabled getter
			/// supplies the result.
			/// </summary>
			static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Enabled;
			}
#pragma warning disable 0169
			static Delegate GetIsEnabledHandler ()
			{
				if (cb_isEnabled == null)
					cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
				return cb_isEnabled;
			}
#pragma warning restore 0169

			static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
			static Delegate GetSetEnabled_ZHandler ()
			{
				if (cb_setEnabled_Z == null)
					cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
				return cb_setEnabled_Z;
			}

			/// <summary>
			/// Java's setEnabled(boolean) lands here for a C# subclass and is forwarded to the
			/// managed setter.
			/// </summary>
			static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Enabled = p0;
			}
#pragma warning restore 0169

			static IntPtr id_isEnabled;
			static IntPtr id_setEnabled_Z;
			public virtual unsafe bool Enabled {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='isEnabled' and count(parameter)=0]"
				[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
				get {
					// The ID is resolved against this class once and reused for every instance.
					if (id_isEnabled == IntPtr.Zero)
						id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
					try {

						// For a subclass, a virtual Java call would route back through n_IsEnabled
						// into an override that calls base, and would recurse without end. The
						// non-virtual call runs the Java implementation directly.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
						else
							return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
					} finally {
					}
				}
				[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
				set {
					if (id_setEnabled_Z == IntPtr.Zero)
						id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
					// The boolean is wrapped in a JValue and passed to Java's setEnabled through
					// the cached ID.
					JNIEnv.CallVoidMethod (Handle, id_setEnabled_Z, new JValue (value));
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='getSuspendChecks' and count(parameter)=0]"
			static Delegate cb_getSuspendChecks;
			/// <summary>
			/// Same bridge as n_IsEnabled, for the long that getSuspendChecks returns.
			/// </summary>
			static long n_GetSuspendChecks (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SuspendChecks;
			}
#pragma warning disable 0169
			/// <summary>
			/// Caches the getter's delegate on the first request, like the other Handler methods.
			/// </summary>
			static Delegate GetGetSuspendChecksHandler ()
			{
				if (cb_getSuspendChecks == null)
					cb_getSuspendChecks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSuspendChecks);
				return cb_getSuspendChecks;
			}
#pragma warning restore 0169

			static Delegate cb_setSuspendChecks_J;
#pragma warning disable 0169
			static Delegate GetSetSuspendChecks_JHandler ()
			{
				if (cb_setSuspendChecks_J == null)
					cb_setSuspendChecks_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSuspendChecks_J);
				return cb_setSuspendChecks_J;
			}

			/// <summary>
			/// Forwards Java's setSuspendChecks(long) to the managed setter, so a C# override sees
			/// the value.
			/// </summary>
			static void n_SetSuspendChecks_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SuspendChecks = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getSuspendChecks;
			static IntPtr id_setSuspendChecks_J;

			public virtual unsafe long SuspendChecks {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='getSuspendChecks' and count(parameter)=0]"
				[Register ("getSuspendChecks", "()J", "GetGetSuspendChecksHandler")]
				get {
					if (id_getSuspendChecks == IntPtr.Zero)
						id_getSuspendChecks = JNIEnv.GetMethodID (class_ref, "getSuspendChecks", "()J");
					try {

						// Example: on a plain Control this is a virtual CallLongMethod. On a C#
						// subclass the Java getter is called non-virtually, with an ID fetched
						// from ThresholdClass on every call.
						if (GetType () == ThresholdType)
							return JNIEnv.CallLongMethod (Handle, id_getSuspendChecks);
						else
							return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuspendChecks", "()J"));
					} finally {
					}
				}
				[Register ("setSuspendChecks", "(J)V", "GetSetSuspendChecks_JHandler")]
				set {
					if (id_setSuspendChecks_J == IntPtr.Zero)
						id_setSuspendChecks_J = JNIEnv.GetMethodID (class_ref, "setSuspendChecks", "(J)V");
					// The full 64-bit value travels in the JValue without narrowing.
					JNIEnv.CallVoidMethod (Handle, id_setSuspendChecks_J, new JValue (value));
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='readExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectInput']]"
			static Delegate cb_readExternal_Ljava_io_ObjectInput_;
			static IntPtr id_readExternal_Ljava_io_ObjectInput_;
			/// <summary>
			/// The stream handle from Java is wrapped as IObjectInput without taking ownership,
			/// then handed to the virtual ReadExternal so that an override runs.
			/// </summary>
			static void n_ReadExternal_Ljava_io_ObjectInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IObjectInput p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IObjectInput> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ReadExternal (p0);
			}
#pragma warning disable 0169
			static Delegate GetReadExternal_Ljava_io_ObjectInput_Handler ()
			{
				if (cb_readExternal_Ljava_io_ObjectInput_ == null)
					cb_readExternal_Ljava_io_ObjectInput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadExternal_Ljava_io_ObjectInput_);
				return cb_readExternal_Ljava_io_ObjectInput_;
			}
#pragma warning restore 0169

			[Register ("readExternal", "(Ljava/io/ObjectInput;)V", "GetReadExternal_Ljava_io_ObjectInput_Handler")]
			public virtual unsafe void ReadExternal (global::Java.IO.IObjectInput p0)
			{
				if (id_readExternal_Ljava_io_ObjectInput_ == IntPtr.Zero)
					id_readExternal_Ljava_io_ObjectInput_ = JNIEnv.GetMethodID (class_ref, "readExternal", "(Ljava/io/ObjectInput;)V");
				// Passes the stream's Java handle to readExternal, which by Java's Externalizable
				// contract restores the object's contents from the stream.
				JNIEnv.CallVoidMethod (Handle, id_readExternal_Ljava_io_ObjectInput_, new JValue (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.Control']/method[@name='writeExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectOutput']]"
			static Delegate cb_writeExternal_Ljava_io_ObjectOutput_;
			static IntPtr id_writeExternal_Ljava_io_ObjectOutput_;
			/// <summary>
			/// Mirror of the read callback for writeExternal, wrapping the output stream as a
			/// borrowed reference.
			/// </summary>
			static void n_WriteExternal_Ljava_io_ObjectOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.IObjectOutput p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IObjectOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.WriteExternal (p0);
			}
#pragma warning disable 0169
			static Delegate GetWriteExternal_Ljava_io_ObjectOutput_Handler ()
			{
				if (cb_writeExternal_Ljava_io_ObjectOutput_ == null)
					cb_writeExternal_Ljava_io_ObjectOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteExternal_Ljava_io_ObjectOutput_);
				return cb_writeExternal_Ljava_io_ObjectOutput_;
			}
#pragma warning restore 0169

			[Register ("writeExternal", "(Ljava/io/ObjectOutput;)V", "GetWriteExternal_Ljava_io_ObjectOutput_Handler")]
			public virtual unsafe void WriteExternal (global::Java.IO.IObjectOutput p0)
			{
				if (id_writeExternal_Ljava_io_ObjectOutput_ == IntPtr.Zero)
					id_writeExternal_Ljava_io_ObjectOutput_ = JNIEnv.GetMethodID (class_ref, "writeExternal", "(Ljava/io/ObjectOutput;)V");
				// Hands the output stream to Java's writeExternal, which writes the object's
				// contents under the Externalizable contract.
				JNIEnv.CallVoidMethod (Handle, id_writeExternal_Ljava_io_ObjectOutput_, new JValue (p0));
			}
		}
	}
}
