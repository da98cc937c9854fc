/*
 * Wraps a Java scene class, a subclass of the modal window scene, so .NET code can create it, read
 * its two resource file names and forward the view-created callback. Calls made from .NET reach
 * the Java methods through the static `_members` lookup cache, which every instance shares. Calls
 * made from Java on a .NET subclass come back through the static `n_` methods. The runtime finds
 * these by the handler names given in each `Register` attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Wellavia.UI.Scene.Impl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='RaveAuthHomeScene']"
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/impl/RaveAuthHomeScene", DoNotGenerateAcw=true)]
	public partial class RaveAuthHomeScene : CO.Valmelia.Wellavia.UI.Scene.ModalWindowScene {

		/// <summary>
		/// Holds the Java class reference and cached method IDs for this exact Java class name.
		/// Every property and call below resolves through it, so the string must match the Java
		/// class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/ravesocial/wellavia/ui/scene/impl/RaveAuthHomeScene", typeof (RaveAuthHomeScene));
		/// <summary>
		/// `new` hides the base class's `class_ref`, so code in this type gets this Java class
		/// rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists. `transfer` says whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected RaveAuthHomeScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='RaveAuthHomeScene']/constructor[@name='RaveAuthHomeScene' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe RaveAuthHomeScene (global::Android.App.Activity? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero `Handle` means a Java object is already bound to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The argument buffer lives on the stack for this one call. A null activity is passed
			// as a null Java reference (`IntPtr.Zero`).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java object is obtained and bound to this wrapper through `SetHandle` before
			// `FinishCreateInstance` runs the constructor, so the wrapper is already linked while
			// the Java constructor executes. Passing `GetType()` lets a .NET subclass use its own
			// Java peer class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
		}

		/// <summary>
		/// The delegate is built on first request and then reused by every later lookup.
		/// </summary>
		static Delegate? cb_getCSSResourceFileName;
#pragma warning disable 0169
		/// <summary>
		/// When a .NET subclass overrides the property, the runtime calls this by the name in the
		/// getter's `Register` attribute to get the function Java will invoke.
		/// </summary>
		static Delegate GetGetCSSResourceFileNameHandler ()
		{
			if (cb_getCSSResourceFileName == null)
				cb_getCSSResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCSSResourceFileName);
			return cb_getCSSResourceFileName;
		}

		/// <summary>
		/// Runs when Java calls `getCSSResourceFileName`. It finds the managed peer without taking
		/// ownership of the reference, reads the possibly overridden property, and returns a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetCSSResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveAuthHomeScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CSSResourceFileName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='RaveAuthHomeScene']/method[@name='getCSSResourceFileName' and count(parameter)=0]"
		protected override unsafe string CSSResourceFileName {
			[Register ("getCSSResourceFileName", "()Ljava/lang/String;", "GetGetCSSResourceFileNameHandler")]
			get {
				// Calls the Java method virtually. With `TransferLocalRef`, `GetString` takes
				// ownership of the returned local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCSSResourceFileName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getXmlResourceFileName;
#pragma warning disable 0169
		static Delegate GetGetXmlResourceFileNameHandler ()
		{
			if (cb_getXmlResourceFileName == null)
				cb_getXmlResourceFileName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXmlResourceFileName);
			return cb_getXmlResourceFileName;
		}

		/// <summary>
		/// Same path as the CSS getter, reading `XmlResourceFileName` instead.
		/// </summary>
		static IntPtr n_GetXmlResourceFileName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveAuthHomeScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.XmlResourceFileName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='RaveAuthHomeScene']/method[@name='getXmlResourceFileName' and count(parameter)=0]"
		protected override unsafe string XmlResourceFileName {
			[Register ("getXmlResourceFileName", "()Ljava/lang/String;", "GetGetXmlResourceFileNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getXmlResourceFileName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Built once and cached, like the getter delegates above.
		/// </summary>
		static Delegate? cb_onSceneViewCreated_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_onSceneViewCreated_Landroid_view_ViewGroup_ == null)
				cb_onSceneViewCreated_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewCreated_Landroid_view_ViewGroup_);
			return cb_onSceneViewCreated_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Wraps both the scene and the view group without owning their references, then dispatches
		/// to the managed override.
		/// </summary>
		static void n_OnSceneViewCreated_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RaveAuthHomeScene> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSceneViewCreated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia.ui.scene.impl']/class[@name='RaveAuthHomeScene']/method[@name='onSceneViewCreated' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("onSceneViewCreated", "(Landroid/view/ViewGroup;)V", "GetOnSceneViewCreated_Landroid_view_ViewGroup_Handler")]
		public override unsafe void OnSceneViewCreated (global::Android.Views.ViewGroup? p0)
		{
			// A null view group is passed to Java as `IntPtr.Zero`.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onSceneViewCreated.(Landroid/view/ViewGroup;)V", this, __args);
		}
	}
}
