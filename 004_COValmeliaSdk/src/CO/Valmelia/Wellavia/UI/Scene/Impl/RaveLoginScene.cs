/*
 * Wraps the Java login scene so that ModalWindowScene's abstract resource-name properties and its
 * view-created hook are answered by calling the Java object's own methods. Each member looks up
 * its method id on ThresholdClass at call time, without caching it, and calls it virtually through
 * JNI.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl {

	// The Java class co/valmelia/wellavia/ui/scene/impl/RaveLoginScene that LoginThirdPartyScene
	// extends; no part held its binding. It answers ModalWindowScene's abstract members from Java.
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/RaveLoginScene", DoNotGenerateAcw=true)]
	public class RaveLoginScene : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene {
		/// <summary>
		/// Hides the base class's field so that the RaveLoginScene jclass is cached separately.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/RaveLoginScene", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveLoginScene); }
		}

		protected RaveLoginScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override string CSSResourceFileName {
			// The Java string comes back as a local reference, and TransferLocalRef lets GetString
			// convert it and then release that reference.
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
		}

		protected override string XmlResourceFileName {
			get { return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef); }
		}

		public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
		{
			// A one-slot argument array on the stack; JValue(p0) carries the ViewGroup's Java
			// handle into the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
		}
	}
}
