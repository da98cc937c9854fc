/*
 * Gives a concrete managed wrapper for Java ModalWindowScene objects. It is built only from an
 * existing Java reference, never by creating one, and forwards the CSS and XML resource-name
 * getters and onSceneViewCreated with plain virtual JNI calls, so the Java object's own
 * implementations answer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Views;

namespace CO.Valmelia.Wellavia.UI.Scene
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']"
    [global::Android.Runtime.Register("co/ravesocial/wellavia/ui/scene/ModalWindowScene", DoNotGenerateAcw = true)]
    internal class ModalWindowSceneInvoker : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene
    {
        /// <summary>
        /// Method IDs cached per member on first use and shared by all wrappers of this type.
        /// </summary>
        static IntPtr id_getCSSResourceFileName;
        static IntPtr id_getXmlResourceFileName;
        static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;

        /// <summary>
        /// Adopts an existing Java object; no Java instance is created here.
        /// </summary>
        public ModalWindowSceneInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Reports the wrapper itself as the exact type. The members below never make a subclass
        /// check and always call virtually.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ModalWindowSceneInvoker); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
        [Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
        protected override string CSSResourceFileName {
            get {
                if (id_getCSSResourceFileName == IntPtr.Zero)
                    id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
                // GetString copies the text and releases the returned local reference because of
                // TransferLocalRef.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
        [Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
        protected override string XmlResourceFileName {
            get {
                if (id_getXmlResourceFileName == IntPtr.Zero)
                    id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene']/class[@name='ModalWindowScene']/method[@name='onSceneViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
        [Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
        public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
        {
            if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
                id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
            // The ViewGroup is passed as the only JNI argument, held in stack memory for this
            // call.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
        }

    }
}
