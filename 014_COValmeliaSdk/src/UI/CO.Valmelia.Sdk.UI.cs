/*
 * Wraps the Java class co/valmelia/sdk/ui/SceneContextView as a .NET FrameLayout subclass, so C#
 * code can construct it, call its methods and override them. Each Java member has three parts: a
 * cached method ID, a public virtual C# member that calls into Java through JNIEnv, and a static
 * n_ callback whose delegate a named handler builds lazily. The Register attribute names that
 * handler, so Java calls reach C# overrides. Every outgoing call compares GetType() with
 * ThresholdType. An exact instance gets a virtual JNI call, while a subclass gets a nonvirtual
 * call against ThresholdClass. This keeps a subclass calling base from re-entering its own
 * override through Java. All IDs and delegates are static, shared by every instance and filled on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']"
	[global::Android.Runtime.RegisterAttribute ("co/valmelia/sdk/ui/SceneContextView", DoNotGenerateAcw = true)]
	public class SceneContextView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Holds the class reference that FindClass resolves on first use. The new modifier hides
		/// FrameLayout's members, so every lookup in this type targets
		/// co/valmelia/sdk/ui/SceneContextView.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass receives java_class_handle by ref. The first read resolves the class
		/// and stores it there, and later reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/SceneContextView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation subclasses reach through nonvirtual calls, so a
		/// C# override is skipped when base code runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equal means a plain SceneContextView and a
		/// virtual call; any subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SceneContextView); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. The transfer value decides
		/// whether this wrapper takes over the reference or only borrows it.
		/// </summary>
		protected SceneContextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the three-argument Java constructor. It is looked up once, on the first
		/// construction of an exact SceneContextView, and shared by all later ones.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/constructor[@name='SceneContextView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SceneContextView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java object exists and this wrapper is being
			// attached to it. Returning avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The arguments live on this constructor's stack, which is enough because both the
			// start and finish calls below use them before the constructor returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A .NET subclass needs a Java object of its own Java type, so it is created from the
			// runtime type and the constructor signature. The cached constructor ID of
			// co/valmelia/sdk/ui/SceneContextView would build a plain base instance with no tie to
			// the subclass's overrides.
			if (GetType () != typeof (SceneContextView)) {
				// StartCreateInstance returns a local reference that SetHandle takes over. The
				// handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks made during that constructor can find this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// Only the exact-type path uses the cached ID. The subclass path above builds from
			// GetType() and a signature instead.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// Same two steps as the subclass path: allocate and bind the handle, then run the
			// constructor through the cached ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/constructor[@name='SceneContextView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SceneContextView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument constructor: an already bound handle means
			// there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A subclass is created from its own runtime type with the two-argument signature, for
			// the reason given in the three-argument constructor.
			if (GetType () != typeof (SceneContextView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Looked up once, then reused by every later exact-type construction with a context
			// and attribute set.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/constructor[@name='SceneContextView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SceneContextView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path for the context-only constructor. It builds from GetType() and returns
			// before the cached ID is used.
			if (GetType () != typeof (SceneContextView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// The context-only constructor ID is cached like the other two, on first exact-type
			// use.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate that lets Java call isDialog into .NET. It is built at most once and returned
		/// on every later request.
		/// </summary>
		static Delegate cb_isDialog;

		/// <summary>
		/// The getter's Register attribute names this method. The runtime asks it for the callback
		/// when binding a .NET subclass's override of isDialog.
		/// </summary>
		static Delegate GetIsDialogHandler ()
		{
			if (cb_isDialog == null)
				cb_isDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDialog);
			return cb_isDialog;
		}

		/// <summary>
		/// Maps the Java this reference back to its wrapper, with DoNotTransfer because the caller
		/// keeps ownership. It then reads the virtual property, so a C# override answers.
		/// </summary>
		static bool n_IsDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDialog;
		}

		static Delegate cb_setIsDialog_Z;

		/// <summary>
		/// Builds the setIsDialog callback delegate once and reuses it.
		/// </summary>
		static Delegate GetSetIsDialog_ZHandler ()
		{
			if (cb_setIsDialog_Z == null)
				cb_setIsDialog_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsDialog_Z);
			return cb_setIsDialog_Z;
		}

		/// <summary>
		/// Setter callback: finds the wrapper for the borrowed reference and assigns through the
		/// virtual property, so an overriding setter runs.
		/// </summary>
		static void n_SetIsDialog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsDialog = p0;
		}

		/// <summary>
		/// The getter and setter each cache their own ID, filled separately on first use.
		/// </summary>
		static IntPtr id_isDialog;
		static IntPtr id_setIsDialog_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='isDialog' and count(parameter)=0]"
		public virtual unsafe bool IsDialog {
			[Register ("isDialog", "()Z", "GetIsDialogHandler")]
			get {
				if (id_isDialog == IntPtr.Zero)
					id_isDialog = JNIEnv.GetMethodID (class_ref, "isDialog", "()Z");
				// A plain instance calls through the cached ID. A subclass looks the method up on
				// ThresholdClass on every call and invokes it nonvirtually, so the Java
				// implementation runs even if C# overrides the property.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDialog);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDialog", "()Z"));
			}
			[Register ("setIsDialog", "(Z)V", "GetSetIsDialog_ZHandler")]
			set {
				if (id_setIsDialog_Z == IntPtr.Zero)
					id_setIsDialog_Z = JNIEnv.GetMethodID (class_ref, "setIsDialog", "(Z)V");
				// The boolean is packed into a one-element JValue array, which the JNI call reads
				// before the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter. Only the exact-type branch uses the cached
				// setter ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsDialog_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsDialog", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for isInWindow. The property has no setter, so only this getter
		/// callback exists.
		/// </summary>
		static Delegate cb_isInWindow;

		static Delegate GetIsInWindowHandler ()
		{
			if (cb_isInWindow == null)
				cb_isInWindow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInWindow);
			return cb_isInWindow;
		}

		/// <summary>
		/// Reads the virtual IsInWindow on the wrapper for the borrowed reference, letting a C#
		/// override supply the answer Java sees.
		/// </summary>
		static bool n_IsInWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInWindow;
		}

		static IntPtr id_isInWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='isInWindow' and count(parameter)=0]"
		public virtual unsafe bool IsInWindow {
			[Register ("isInWindow", "()Z", "GetIsInWindowHandler")]
			get {
				if (id_isInWindow == IntPtr.Zero)
					id_isInWindow = JNIEnv.GetMethodID (class_ref, "isInWindow", "()Z");
				// Virtual call for a plain instance, nonvirtual Java call on ThresholdClass for
				// any subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isInWindow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInWindow", "()Z"));
			}
		}

		static Delegate cb_getSceneContext;

		static Delegate GetGetSceneContextHandler ()
		{
			if (cb_getSceneContext == null)
				cb_getSceneContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSceneContext);
			return cb_getSceneContext;
		}

		/// <summary>
		/// Returns the property value to Java. ToLocalJniHandle turns the wrapper into a local
		/// reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetSceneContext (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SceneContext);
		}

		static Delegate cb_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_;

		static Delegate GetSetSceneContext_Lco_valmelia_sdk_RaveSceneContext_Handler ()
		{
			if (cb_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_ == null)
				cb_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSceneContext_Lco_valmelia_sdk_RaveSceneContext_);
			return cb_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_;
		}

		/// <summary>
		/// Both the this reference and the argument are borrowed from Java (DoNotTransfer), so the
		/// wrappers found here do not release them.
		/// </summary>
		static void n_SetSceneContext_Lco_valmelia_sdk_RaveSceneContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.RaveSceneContext p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSceneContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SceneContext = p0;
		}

		static IntPtr id_getSceneContext;
		static IntPtr id_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='getSceneContext' and count(parameter)=0]"
		public virtual unsafe global::CO.Valmelia.Sdk.RaveSceneContext SceneContext {
			[Register ("getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;", "GetGetSceneContextHandler")]
			get {
				if (id_getSceneContext == IntPtr.Zero)
					id_getSceneContext = JNIEnv.GetMethodID (class_ref, "getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;");
				// Java hands back a new local reference, and TransferLocalRef lets the returned
				// wrapper take it over, so no reference is left behind.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSceneContext> (JNIEnv.CallObjectMethod  (Handle, id_getSceneContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveSceneContext> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSceneContext", "()Lco/valmelia/sdk/RaveSceneContext;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSceneContext", "(Lco/valmelia/sdk/RaveSceneContext;)V", "GetSetSceneContext_Lco_valmelia_sdk_RaveSceneContext_Handler")]
			set {
				if (id_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_ == IntPtr.Zero)
					id_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_ = JNIEnv.GetMethodID (class_ref, "setSceneContext", "(Lco/valmelia/sdk/RaveSceneContext;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the argument's Java handle into setSceneContext.
				__args [0] = new JValue (value);
				// Only the exact-type branch uses the cached setter ID; a subclass looks the ID up
				// on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSceneContext_Lco_valmelia_sdk_RaveSceneContext_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSceneContext", "(Lco/valmelia/sdk/RaveSceneContext;)V"), __args);
			}
		}

		static Delegate cb_addToWindow;

		/// <summary>
		/// Builds the addToWindow callback once for Java to use when a subclass overrides
		/// AddToWindow.
		/// </summary>
		static Delegate GetAddToWindowHandler ()
		{
			if (cb_addToWindow == null)
				cb_addToWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddToWindow);
			return cb_addToWindow;
		}

		/// <summary>
		/// Forwards a Java call to the virtual AddToWindow on the matching wrapper.
		/// </summary>
		static void n_AddToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddToWindow ();
		}

		static IntPtr id_addToWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='addToWindow' and count(parameter)=0]"
		[Register ("addToWindow", "()V", "GetAddToWindowHandler")]
		public virtual unsafe void AddToWindow ()
		{
			if (id_addToWindow == IntPtr.Zero)
				id_addToWindow = JNIEnv.GetMethodID (class_ref, "addToWindow", "()V");
			// The nonvirtual branch runs the Java addToWindow of this class, so a subclass calling
			// base does not loop back into its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addToWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addToWindow", "()V"));
		}

		static Delegate cb_createNewView_Landroid_content_Context_;

		/// <summary>
		/// Callback delegate for createNewView. It takes the receiver and the context, and returns
		/// a reference.
		/// </summary>
		static Delegate GetCreateNewView_Landroid_content_Context_Handler ()
		{
			if (cb_createNewView_Landroid_content_Context_ == null)
				cb_createNewView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateNewView_Landroid_content_Context_);
			return cb_createNewView_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the borrowed context, calls the virtual CreateNewView and returns the resulting
		/// view to Java as a local reference.
		/// </summary>
		static IntPtr n_CreateNewView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNewView (p0));
		}

		static IntPtr id_createNewView_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='createNewView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createNewView", "(Landroid/content/Context;)Lco/valmelia/sdk/ui/SceneContextView;", "GetCreateNewView_Landroid_content_Context_Handler")]
		public virtual unsafe global::CO.Valmelia.Sdk.UI.SceneContextView CreateNewView (global::Android.Content.Context p0)
		{
			// The cached ID carries the full return signature, since the Java method returns a
			// SceneContextView.
			if (id_createNewView_Landroid_content_Context_ == IntPtr.Zero)
				id_createNewView_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "createNewView", "(Landroid/content/Context;)Lco/valmelia/sdk/ui/SceneContextView;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::CO.Valmelia.Sdk.UI.SceneContextView __ret;
			// The Java result is a fresh local reference taken over by the returned wrapper
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallObjectMethod  (Handle, id_createNewView_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewView", "(Landroid/content/Context;)Lco/valmelia/sdk/ui/SceneContextView;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_finish;

		/// <summary>
		/// Builds the finish callback once and keeps it in cb_finish.
		/// </summary>
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Forwards a Java finish call to the virtual Finish on the matching wrapper.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Finish ();
		}

		static IntPtr id_finish;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID (class_ref, "finish", "()V");
			// Exact type uses the cached ID; a subclass calls the Java finish of this class
			// nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_finish);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finish", "()V"));
		}

		static Delegate cb_onFrontChanged_Z;

		/// <summary>
		/// Builds the onFrontChanged callback once. Its delegate signature carries the boolean
		/// argument.
		/// </summary>
		static Delegate GetOnFrontChanged_ZHandler ()
		{
			if (cb_onFrontChanged_Z == null)
				cb_onFrontChanged_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnFrontChanged_Z);
			return cb_onFrontChanged_Z;
		}

		/// <summary>
		/// Passes the Java boolean through unchanged to the virtual OnFrontChanged, so an override
		/// sees the same value.
		/// </summary>
		static void n_OnFrontChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFrontChanged (p0);
		}

		static IntPtr id_onFrontChanged_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='onFrontChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onFrontChanged", "(Z)V", "GetOnFrontChanged_ZHandler")]
		public virtual unsafe void OnFrontChanged (bool p0)
		{
			if (id_onFrontChanged_Z == IntPtr.Zero)
				id_onFrontChanged_Z = JNIEnv.GetMethodID (class_ref, "onFrontChanged", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual or nonvirtual choice, with the single boolean argument passed in a
			// JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFrontChanged_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFrontChanged", "(Z)V"), __args);
		}

		static Delegate cb_removeFromWindow;

		/// <summary>
		/// Builds the removeFromWindow callback once.
		/// </summary>
		static Delegate GetRemoveFromWindowHandler ()
		{
			if (cb_removeFromWindow == null)
				cb_removeFromWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveFromWindow);
			return cb_removeFromWindow;
		}

		/// <summary>
		/// Forwards a Java removeFromWindow call to the virtual RemoveFromWindow on the matching
		/// wrapper.
		/// </summary>
		static void n_RemoveFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFromWindow ();
		}

		static IntPtr id_removeFromWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='removeFromWindow' and count(parameter)=0]"
		[Register ("removeFromWindow", "()V", "GetRemoveFromWindowHandler")]
		public virtual unsafe void RemoveFromWindow ()
		{
			if (id_removeFromWindow == IntPtr.Zero)
				id_removeFromWindow = JNIEnv.GetMethodID (class_ref, "removeFromWindow", "()V");
			// Nonvirtual dispatch for subclasses keeps base calls from re-entering C# overrides.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeFromWindow);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFromWindow", "()V"));
		}

		static Delegate cb_saveState;

		/// <summary>
		/// Builds the saveState callback once.
		/// </summary>
		static Delegate GetSaveStateHandler ()
		{
			if (cb_saveState == null)
				cb_saveState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SaveState);
			return cb_saveState;
		}

		/// <summary>
		/// Forwards a Java saveState call to the virtual SaveState on the matching wrapper.
		/// </summary>
		static void n_SaveState (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveState ();
		}

		static IntPtr id_saveState;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='saveState' and count(parameter)=0]"
		[Register ("saveState", "()V", "GetSaveStateHandler")]
		public virtual unsafe void SaveState ()
		{
			if (id_saveState == IntPtr.Zero)
				id_saveState = JNIEnv.GetMethodID (class_ref, "saveState", "()V");
			// A plain instance calls through the cached ID; a subclass calls the Java method on
			// ThresholdClass directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_saveState);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "saveState", "()V"));
		}

		static Delegate cb_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_;

		/// <summary>
		/// Builds the setSceneLayoutParams callback once.
		/// </summary>
		static Delegate GetSetSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_Handler ()
		{
			if (cb_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_ == null)
				cb_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_);
			return cb_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_;
		}

		/// <summary>
		/// The layout parameters reference is borrowed, so its wrapper does not take ownership
		/// before the virtual method receives it.
		/// </summary>
		static void n_SetSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.FrameLayout.LayoutParams p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout.LayoutParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSceneLayoutParams (p0);
		}

		static IntPtr id_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='setSceneLayoutParams' and count(parameter)=1 and parameter[1][@type='android.widget.FrameLayout.LayoutParams']]"
		[Register ("setSceneLayoutParams", "(Landroid/widget/FrameLayout$LayoutParams;)V", "GetSetSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_Handler")]
		public virtual unsafe void SetSceneLayoutParams (global::Android.Widget.FrameLayout.LayoutParams p0)
		{
			// In the JNI signature the nested LayoutParams class is written
			// FrameLayout$LayoutParams, the form GetMethodID needs to find the method.
			if (id_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_ == IntPtr.Zero)
				id_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_ = JNIEnv.GetMethodID (class_ref, "setSceneLayoutParams", "(Landroid/widget/FrameLayout$LayoutParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other members, with the parameters passed as one JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSceneLayoutParams_Landroid_widget_FrameLayout_LayoutParams_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSceneLayoutParams", "(Landroid/widget/FrameLayout$LayoutParams;)V"), __args);
		}

		static Delegate cb_show;

		/// <summary>
		/// Builds the show callback once.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Forwards a Java show call to the virtual Show on the matching wrapper.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.UI.SceneContextView __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='SceneContextView']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			// A subclass reaches the Java show of this class nonvirtually; a plain instance uses
			// the cached ID.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}

	}
}
