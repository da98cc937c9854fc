/*
 * Wraps a Java scene class derived from ModalWindowScene so .NET code can use it and override its
 * resource file names and view setup. Each of its three members resolves its JNI method ID once,
 * then calls Java virtually for a plain wrapper or non-virtually on this class for a managed
 * subclass. The matching n_ callbacks and cached handler delegates let Java call back into such
 * overrides.
 */
using System;
using System.Text;
using Android.Runtime;




using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;
using CO.Valmelia.Wellavia;
using CO.Valmelia.Wellavia.UI.Scene;
using CO.Valmelia.Wellavia.UI.Scene.Impl;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/ui/scene/impl/FindFriendsScene", DoNotGenerateAcw=true)]
	public partial class FindFriendsScene : global::CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene {

		/// <summary>
		/// Constant matching the Java SCENE_NAME field; as a C# const it is inlined into callers.
		/// </summary>
		[Register ("SCENE_NAME")]
		public const string SceneName = (string) "FindFriends";

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves this class once via FindClass and keeps the handle in java_class_handle; the
		/// method ID lookups below use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/wellavia/ui/scene/impl/FindFriendsScene", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each member below: equal means a plain wrapper, anything else
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FindFriendsScene); }
		}

		static IntPtr id_ctor_Landroid_app_Activity_;
		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer states who owns
		/// javaReference afterwards.
		/// </summary>
		protected FindFriendsScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getCSSResourceFileName;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getCSSResourceFileName, creating it on first request;
		/// the Register attribute on CSSResourceFileName names this method.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Called from Java: wraps the peer without taking its reference, reads the managed
		/// property, which may be overridden, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			FindFriendsScene __this = global::Java.Lang.Object.GetObject<FindFriendsScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getCSSResourceFileName;
		/// <summary>
		/// Asks the Java object for its CSS resource file name; the method ID is fetched once and
		/// cached.
		/// </summary>
		protected override string CSSResourceFileName {
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				if (id_getCSSResourceFileName == IntPtr.Zero)
					id_getCSSResourceFileName = JNIEnv.GetMethodID (class_ref, "getCSSResourceFileName", "()Ljava/lang/String;");
				try {

					// From a managed subclass a virtual call would re-enter its own managed
					// override, so the call goes non-virtually to ThresholdClass; a plain wrapper
					// calls virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCSSResourceFileName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCSSResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getXmlResourceFileName;
#pragma warning disable 0169
		/// <summary>
		/// Lazily built handler for getXmlResourceFileName, cached like the CSS handler.
		/// </summary>
		static Delegate GetGetXmlResourceFileNameHandler ()
		{
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		/// <summary>
		/// Java-to-managed path for the XML file name, mirroring n_GetCSSResourceFileName.
		/// </summary>
		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			FindFriendsScene __this = global::Java.Lang.Object.GetObject<FindFriendsScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
#pragma warning restore 0169

		static IntPtr id_getXmlResourceFileName;
		/// <summary>
		/// Same lookup and dispatch as CSSResourceFileName, returning the XML resource file name.
		/// </summary>
		protected override string XmlResourceFileName {
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				if (id_getXmlResourceFileName == IntPtr.Zero)
					id_getXmlResourceFileName = JNIEnv.GetMethodID (class_ref, "getXmlResourceFileName", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXmlResourceFileName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmlResourceFileName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps both the scene and the ViewGroup without taking their references, then runs the
		/// managed OnSceneViewCreated.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FindFriendsScene __this = global::Java.Lang.Object.GetObject<FindFriendsScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewCreated (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onSceneViewCreated_Landroid_view_ViewGroup_;
		[Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
		public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup p0)
		{
			if (id_onSceneViewCreated_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_onSceneViewCreated_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSceneViewCreated_Landroid_view_ViewGroup_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewCreated", "(Landroid/view/ViewGroup;)V"), __args);
		}
	}
}
