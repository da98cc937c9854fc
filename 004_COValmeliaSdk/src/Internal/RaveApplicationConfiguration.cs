/*
 * Adds the configuration peer's accessors and serialization methods: reading and replacing its
 * config bundle and its Control, and writing to or reading from Java object streams. Each call
 * from C# resolves a Java method ID once into a static field, then invokes it on this object's
 * handle, and object results are wrapped as managed peers. Each Java method also has an n_
 * callback and a Handler that caches its delegate, so Java reaches the override when a C# subclass
 * overrides a member. The id_ctor declared here is the cache used by the constructor in the other
 * part of this partial class.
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
		/// <summary>
		/// Cached ID of the no-argument Java constructor; it stays zero until the first direct
		/// instance of this class is created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='getConfigBundle' and count(parameter)=0]"
		static Delegate cb_getConfigBundle;
		static IntPtr id_getConfigBundle;
		/// <summary>
		/// Java calls this for getConfigBundle on a C# subclass. The managed result is turned into
		/// a new local reference, which is the form a JNI native method returns.
		/// </summary>
		static IntPtr n_GetConfigBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetConfigBundle ());
		}
#pragma warning disable 0169
		/// <summary>
		/// The delegate is cached after the first request, and its name matches the Register
		/// attribute below, which is how the runtime finds it.
		/// </summary>
		static Delegate GetGetConfigBundleHandler ()
		{
			if (cb_getConfigBundle == null)
				cb_getConfigBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigBundle);
			return cb_getConfigBundle;
		}
#pragma warning restore 0169

		[Register ("getConfigBundle", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;", "GetGetConfigBundleHandler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle GetConfigBundle ()
		{
			// Looked up on the first call and reused by every instance afterwards.
			if (id_getConfigBundle == IntPtr.Zero)
				id_getConfigBundle = JNIEnv.GetMethodID (class_ref, "getConfigBundle", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;");
			// TransferLocalRef lets the wrapper take over the local reference that the call
			// returns; a null Java result gives null.
			try {

				// Instances of exactly this class get a virtual call. For a C# subclass the Java
				// implementation is called non-virtually, so an override that calls base does not
				// come back through n_GetConfigBundle.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (JNIEnv.CallObjectMethod (Handle, id_getConfigBundle), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigBundle", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='getControl' and count(parameter)=0]"
		static Delegate cb_getControl;
		static IntPtr id_getControl;
		/// <summary>
		/// Same bridge for getControl, returning the managed Control as a new local reference.
		/// </summary>
		static IntPtr n_GetControl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetControl ());
		}
#pragma warning disable 0169
		static Delegate GetGetControlHandler ()
		{
			if (cb_getControl == null)
				cb_getControl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetControl);
			return cb_getControl;
		}
#pragma warning restore 0169

		[Register ("getControl", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$Control;", "GetGetControlHandler")]
		public virtual unsafe global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control GetControl ()
		{
			// Cached on the first call; the ID comes from this class even when the instance is a
			// subclass.
			if (id_getControl == IntPtr.Zero)
				id_getControl = JNIEnv.GetMethodID (class_ref, "getControl", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$Control;");
			try {

				// Example: for a C# subclass, GetType() differs from ThresholdType, so getControl
				// is looked up on ThresholdClass on each call and invoked non-virtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (JNIEnv.CallObjectMethod (Handle, id_getControl), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getControl", "()Lco/valmelia/sdk/internal/RaveApplicationConfiguration$Control;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='readExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectInput']]"
		static Delegate cb_readExternal_Ljava_io_ObjectInput_;
		static IntPtr id_readExternal_Ljava_io_ObjectInput_;
		/// <summary>
		/// Java's readExternal on a C# subclass arrives here. The stream is wrapped without taking
		/// its reference, and the virtual ReadExternal decides what runs.
		/// </summary>
		static void n_ReadExternal_Ljava_io_ObjectInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// Passes the stream handle to the Java method, which restores this object's state
			// under the Externalizable contract.
			JNIEnv.CallVoidMethod (Handle, id_readExternal_Ljava_io_ObjectInput_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='setConfigBundle' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.internal.RaveApplicationConfiguration.ConfigBundle']]"
		static Delegate cb_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		static IntPtr id_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		/// <summary>
		/// Java calls this for setConfigBundle. Both this object and the argument are looked up as
		/// borrowed references before the managed setter runs.
		/// </summary>
		static void n_SetConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConfigBundle (p0);
		}

		/// <summary>
		/// The Handler named here is declared just after this method; the name must match it
		/// exactly for the runtime to bind the callback.
		/// </summary>
		[Register ("setConfigBundle", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)V", "GetSetConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler")]
		public virtual unsafe void SetConfigBundle (global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle p0)
		{
			if (id_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == IntPtr.Zero)
				id_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNIEnv.GetMethodID (class_ref, "setConfigBundle", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle;)V");
			// The bundle's Java handle is wrapped in a JValue and passed to setConfigBundle
			// through the cached ID.
			JNIEnv.CallVoidMethod (Handle, id_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_, new JValue (p0));
		}
#pragma warning disable 0169
		/// <summary>
		/// Creates the setter's delegate once and returns that same instance on later requests.
		/// </summary>
		static Delegate GetSetConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_Handler ()
		{
			if (cb_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ == null)
				cb_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_);
			return cb_setConfigBundle_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_ConfigBundle_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='setControl' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.internal.RaveApplicationConfiguration.Control']]"
		static Delegate cb_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_;
		static IntPtr id_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_;
		/// <summary>
		/// Same forwarding for setControl, with the Control argument looked up as a borrowed peer.
		/// </summary>
		static void n_SetControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetControl (p0);
		}

		[Register ("setControl", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration$Control;)V", "GetSetControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_Handler")]
		public virtual unsafe void SetControl (global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.Control p0)
		{
			if (id_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_ == IntPtr.Zero)
				id_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_ = JNIEnv.GetMethodID (class_ref, "setControl", "(Lco/valmelia/sdk/internal/RaveApplicationConfiguration$Control;)V");
			// The ID is resolved against this class, and a JNI virtual call on it still reaches an
			// override in a Java subclass.
			JNIEnv.CallVoidMethod (Handle, id_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_, new JValue (p0));
		}
#pragma warning disable 0169
		static Delegate GetSetControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_Handler ()
		{
			if (cb_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_ == null)
				cb_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_);
			return cb_setControl_Lco_valmelia_sdk_internal_RaveApplicationConfiguration_Control_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration']/method[@name='writeExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectOutput']]"
		static Delegate cb_writeExternal_Ljava_io_ObjectOutput_;
		static IntPtr id_writeExternal_Ljava_io_ObjectOutput_;
		/// <summary>
		/// Mirror of n_ReadExternal for writeExternal, with an output stream.
		/// </summary>
		static void n_WriteExternal_Ljava_io_ObjectOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.IObjectOutput p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IObjectOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteExternal (p0);
		}
#pragma warning disable 0169
		/// <summary>
		/// Caches the writeExternal delegate on the first request.
		/// </summary>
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
			// Writes this object's state to the stream through Java's writeExternal; ReadExternal
			// is the matching call that reads such a stream back.
			JNIEnv.CallVoidMethod (Handle, id_writeExternal_Ljava_io_ObjectOutput_, new JValue (p0));
		}
	}
}
