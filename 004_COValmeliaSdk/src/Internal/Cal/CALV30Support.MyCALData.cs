/*
 * Wraps a Java data object nested in CALV30Support so C# can read and write its integer entryIdx
 * field in place and create new instances. It extends the managed CALData wrapper, so a MyCALData
 * can be passed to CALV30Support.WriteCALData, and ReadCALData returns these objects.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;

namespace CO.Valmelia.Sdk.Internal.Cal
{
    public partial class CALV30Support
    {
        [global::Android.Runtime.Register("co/ravesocial/sdk/internal/cal/CALV30Support$MyCALData", DoNotGenerateAcw = true)]
        public class MyCALData : global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager.CALData
        {
            /// <summary>
            /// The new modifier hides the base wrapper's handle and class_ref, so lookups in this
            /// class resolve the nested Java class rather than CALData's.
            /// </summary>
            internal static new IntPtr java_class_handle;
            
            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("co/ravesocial/sdk/internal/cal/CALV30Support$MyCALData", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(MyCALData); }
            }

            protected MyCALData(global::System.IntPtr javaReference, JniHandleOwnership transfer) :
                base(javaReference, transfer)
            {
                
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/class[@name='MyCALData']/field[@name='entryIdx']"
            [Register("entryIdx")]
            public int EntryIdx {
                 // The field ID is looked up on first access and stored in the static
                 // entryIdx_jfieldId, which the setter shares. Each read goes to the live Java
                 // object, so no value is held on the managed side.
                 get {
                    if (entryIdx_jfieldId == IntPtr.Zero)
                        entryIdx_jfieldId = JNIEnv.GetFieldID(class_ref, "entryIdx", "I");
                    return JNIEnv.GetIntField(Handle, entryIdx_jfieldId);
                }
                set {
                    if (entryIdx_jfieldId == IntPtr.Zero)
                        entryIdx_jfieldId = JNIEnv.GetFieldID(class_ref, "entryIdx", "I");
                    try {
                        // Writes straight into the Java field, so Java code that reads entryIdx
                        // afterwards sees the new value.
                        JNIEnv.SetField(Handle, entryIdx_jfieldId, value);
                    } finally {
                    }
                }
            }
            static IntPtr entryIdx_jfieldId;

            // Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.cal']/class[@name='CALV30Support']/class[@name='MyCALData']/constructor[@name='CALV30Support.MyCALData' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public MyCALData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means the runtime already attached this object to a Java
                // instance, so no second Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {

					// For a C# subclass, the Java peer is built from the subclass's own type with
					// the ()V signature, not from MyCALData's class. The code below, with the
					// cached id_ctor, covers the exact type.
					if (GetType () != typeof (MyCALData)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue[0]);
				} finally {
                }
            }
#pragma warning disable 0169
            static IntPtr id_ctor;
#pragma warning restore 0169
        }
    }
}
