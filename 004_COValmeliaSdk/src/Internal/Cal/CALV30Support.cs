/*
 * Forwards C# calls to the matching methods of a Java object: reading a MyCALData record, writing
 * any CALData, clearing the stored data, logging out, reporting a last-modified timestamp as a
 * long, and setting an Android Context. Each member looks up its JNI method ID once and keeps it
 * in a static field. The zero-argument members check ThresholdType, so a managed subclass that
 * calls base reaches the Java implementation non-virtually; SetContext and WriteCALData always
 * dispatch virtually. Each member also has a Get...Handler and n_ callback pair, so Java calls on
 * a managed subclass's peer land in the C# override.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace CO.Valmelia.Sdk.Internal.Cal
{
    [global::Android.Runtime.Register("co/ravesocial/sdk/internal/cal/CALV30Support", DoNotGenerateAcw = true)]
    public partial class CALV30Support : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the global class reference once FindClass has resolved it. class_ref fills it on
        /// first use and returns the stored value afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/ravesocial/sdk/internal/cal/CALV30Support", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType describe this exact bound type. When GetType() differs,
        /// a managed subclass is running and calls must bypass Java virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(CALV30Support); }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected CALV30Support(global::System.IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
            
        }

#pragma warning disable 0169
        static IntPtr id_ctor_Landroid_content_Context_;
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/method[@name='getLastModifiedTimestamp' and count(parameter)=0]"
        public unsafe virtual long LastModifiedTimestamp
        {
            [global::Android.Runtime.Register("getLastModifiedTimestamp", "()J", "GetGetLastModifiedTimestampHandler")]
            get
            {
                // The ID is looked up on the bound class once. The subclass branch below instead
                // asks ThresholdClass for the ID on every call.
                if (id_getLastModifiedTimestamp == IntPtr.Zero)
                    id_getLastModifiedTimestamp = JNIEnv.GetMethodID(class_ref, "getLastModifiedTimestamp", "()J");
                try
                {
                    
					// Example: for a plain CALV30Support, GetType() equals ThresholdType, so a
					// normal virtual call runs. For a C# subclass that overrides this getter and
					// calls base, the nonvirtual call reaches the Java body instead of looping
					// back into the override.
					if (GetType() == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getLastModifiedTimestamp);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastModifiedTimestamp", "()J"));
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The delegate is built once and reused. The Register attribute on the getter names
        /// GetGetLastModifiedTimestampHandler, which the runtime calls to obtain the delegate.
        /// </summary>
        static Delegate cb_getLastModifiedTimestamp;
#pragma warning disable 0169
        static IntPtr id_getLastModifiedTimestamp;
        static Delegate GetGetLastModifiedTimestampHandler()
        {
            if (cb_getLastModifiedTimestamp == null)
                cb_getLastModifiedTimestamp = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetLastModifiedTimestamp);
            return cb_getLastModifiedTimestamp;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed object behind native__this without taking
        /// ownership of that reference and returns its property, so a C# override supplies the
        /// value.
        /// </summary>
        static long n_GetLastModifiedTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.LastModifiedTimestamp;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/method[@name='clearCALData' and count(parameter)=0]"
        [global::Android.Runtime.Register("clearCALData", "()V", "GetClearCALDataHandler")]
        public unsafe virtual void ClearCALData()
        {
            if (id_clearCALData == IntPtr.Zero)
                id_clearCALData = JNIEnv.GetMethodID(class_ref, "clearCALData", "()V");
            try {

				// Same threshold split as LastModifiedTimestamp, for a method with no result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearCALData);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCALData", "()V"));
			} finally {
            }
        }

        static Delegate cb_clearCALData;
#pragma warning disable 0169
        static IntPtr id_clearCALData;
        static Delegate GetClearCALDataHandler()
        {
            // The Action takes the JNI environment and the Java this, matching a void method with
            // no parameters.
            if (cb_clearCALData == null)
                cb_clearCALData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ClearCALData);
            return cb_clearCALData;
        }

        static void n_ClearCALData(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs whichever ClearCALData the managed object has, base or override.
            __this.ClearCALData();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/method[@name='logOut' and count(parameter)=0]"
        [global::Android.Runtime.Register("logOut", "()V", "GetLogOutHandler")]
        public unsafe virtual void LogOut()
        {
            if (id_logOut == IntPtr.Zero)
                id_logOut = JNIEnv.GetMethodID(class_ref, "logOut", "()V");
            try {

				// LogOut takes the same path: the cached ID for the bound type, or a nonvirtual
				// call with a fresh lookup for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
            }
        }

        static Delegate cb_logOut;
#pragma warning disable 0169
        static IntPtr id_logOut;
        static Delegate GetLogOutHandler()
        {
            if (cb_logOut == null)
                cb_logOut = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LogOut);
            return cb_logOut;
        }

        /// <summary>
        /// Java calls to logOut on a managed subclass's peer arrive here and are forwarded to the
        /// C# method.
        /// </summary>
        static void n_LogOut(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LogOut();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/method[@name='readCALData' and count(parameter)=0]"
        [global::Android.Runtime.Register("readCALData", "()Lco/ravesocial/sdk/internal/cal/CALV30Support$MyCALData;", "GetReadCALDataHandler")]
        public unsafe virtual global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support.MyCALData ReadCALData()
        {
            if (id_readCALData == IntPtr.Zero)
                id_readCALData = JNIEnv.GetMethodID(class_ref, "readCALData", "()Lco/ravesocial/sdk/internal/cal/CALV30Support$MyCALData;");
            try {

				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// wrapper takes it over. The caller receives a MyCALData and releases no JNI
				// reference itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Cal.CALV30Support.MyCALData> (JNIEnv.CallObjectMethod  (Handle, id_readCALData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Cal.CALV30Support.MyCALData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readCALData", "()Lco/ravesocial/sdk/internal/cal/CALV30Support$MyCALData;")), JniHandleOwnership.TransferLocalRef);
			} finally {
            }
        }

        static Delegate cb_readCALData;
#pragma warning disable 0169
        static IntPtr id_readCALData;
        /// <summary>
        /// Created lazily like the other handlers. The Func returns IntPtr because the result
        /// crosses JNI as an object handle.
        /// </summary>
        static Delegate GetReadCALDataHandler()
        {
            if (cb_readCALData == null)
                cb_readCALData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ReadCALData);
            return cb_readCALData;
        }

        /// <summary>
        /// The reverse of ReadCALData: the managed result is turned back into a local JNI handle,
        /// which Java receives as the return value.
        /// </summary>
        static IntPtr n_ReadCALData(IntPtr jnienv, IntPtr native__this)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.ReadCALData ());
        }
#pragma warning restore 0169

        static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
        static IntPtr id_setContext_Landroid_content_Context_;
        /// <summary>
        /// The Action has a third IntPtr for the Context argument, matching setContext's
        /// one-parameter signature.
        /// </summary>
        static Delegate GetSetContext_Landroid_content_Context_Handler()
        {
            if (cb_setContext_Landroid_content_Context_ == null)
                cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetContext_Landroid_content_Context_);
            return cb_setContext_Landroid_content_Context_;
        }

        static void n_SetContext_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Context handle from Java is wrapped without ownership, because the reference
            // belongs to the Java caller.
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetContext(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Unlike the zero-argument methods, this always uses CallVoidMethod with the cached ID and
        /// no ThresholdType check. p0 is wrapped in a JValue to pass its Java handle.
        /// </summary>
        [Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
        public virtual unsafe void SetContext (global::Android.Content.Context p0)
        {
            if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
                id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
            JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, new JValue (p0));
        }

        static Delegate cb_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_;
#pragma warning disable 0169
        static IntPtr id_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_;
        static Delegate GetWriteCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_Handler()
        {
            if (cb_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_ == null)
                cb_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_WriteCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_);
            return cb_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_;
        }

        /// <summary>
        /// Callback for writeCALData. Both the receiver and the CALData argument are mapped to
        /// managed objects without taking ownership before the C# method runs.
        /// </summary>
        static void n_WriteCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Cal.CALV30Support>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager.CALData p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager.CALData>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.WriteCALData(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Accepts any CALData, including a MyCALData read earlier, and passes it as the single JNI
        /// argument. Like SetContext, it dispatches virtually every time.
        /// </summary>
        [Register ("writeCALData", "(Lco/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALData;)V", "GetWriteCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_Handler")]
        public virtual unsafe void WriteCALData (global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager.CALData p0)
        {
            if (id_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_ == IntPtr.Zero)
                id_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_ = JNIEnv.GetMethodID (class_ref, "writeCALData", "(Lco/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALData;)V");
            JNIEnv.CallVoidMethod (Handle, id_writeCALData_Lco_ravesocial_sdk_internal_RaveCrossAppLoginManager_CALData_, new JValue (p0));
        }
    }
}
