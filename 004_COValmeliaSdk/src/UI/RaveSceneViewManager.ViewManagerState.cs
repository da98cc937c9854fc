/*
 * Exposes the Java enum nested in RaveSceneViewManager to C# as a sealed Java.Lang.Enum wrapper.
 * The Started and Stopped properties read the Java enum constants through JNI static-field
 * lookups, and Values calls the Java values() method. Every lookup is resolved against the class
 * reference cached in java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.UI {
    public partial class RaveSceneViewManager {
        [Register ("co/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState", DoNotGenerateAcw=true)]
        public sealed class ViewManagerState : Java.Lang.Enum {
            [Register ("STARTED")]
            public static CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState Started {
                get {
                    // The field ID is looked up on first read and kept in a static, so later reads
                    // go straight to GetStaticObjectField.
                    if (STARTED_jfieldId == IntPtr.Zero)
                        STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId);
                    // TransferLocalRef hands the local reference from GetStaticObjectField to the
                    // wrapper, which then takes charge of releasing it.
                    return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("STOPPED")]
            public static CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState Stopped {
                get {
                    if (STOPPED_jfieldId == IntPtr.Zero)
                        STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId);
                    return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState>(__ret, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr java_class_handle;
            /// <summary>
            /// FindClass resolves the Java class on first use and stores the reference in
            /// java_class_handle, so every later member reuses it.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ViewManagerState); }
            }

            /// <summary>
            /// Wraps an existing Java enum object; transfer tells the wrapper whether it now owns
            /// javaReference.
            /// </summary>
            internal ViewManagerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;", "")]
            public static unsafe CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState[] Values ()
            {
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
                try {
                    // Calls the static values() method and converts the returned Java array into a
                    // managed array of wrappers, taking over the array's local reference.
                    return (CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState));
                } finally {
                }
            }

            /// <summary>
            /// Field and method ID caches, zero until the first lookup fills them in.
            /// </summary>
            static IntPtr STARTED_jfieldId;
            static IntPtr STOPPED_jfieldId;
            static IntPtr id_valueOf_Ljava_lang_String_;
            static IntPtr id_values;
        }
    }
}
