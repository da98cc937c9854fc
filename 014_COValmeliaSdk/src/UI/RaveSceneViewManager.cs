/*
 * Lets C# code drive a Java scene-view manager object by holding a JNI handle to its Java peer and
 * forwarding each property and method to the matching Java method through cached JNI method IDs.
 * Calls flow two ways. Managed callers use the public virtual members. These call Java virtually
 * when the object is exactly this type, and non-virtually on the Java class when it is a managed
 * subclass. Java callers reach managed overrides through the n_ callbacks, whose delegates are
 * built lazily by the handler methods named in each Register attribute. Class references, method
 * IDs and callback delegates are static and filled on first use, so all instances share them,
 * while the nested ViewManagerState wraps a Java enum and exposes its STARTED and STOPPED
 * constants.
 */
using System;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Boolean = System.Boolean;
using String = System.String;
using Object = Java.Lang.Object;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveSceneViewManager", DoNotGenerateAcw=true)]
	public class RaveSceneViewManager : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference. It stays zero until class_ref first resolves it, and after
		/// that FindClass reuses it instead of searching again. The new modifier hides the
		/// inherited field of the same name, so this type keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on every read but searches only on the first read, because
		/// FindClass stores its result in java_class_handle through the ref argument. Every
		/// method-ID lookup below goes through this reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveSceneViewManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the boundary between this bound type and managed
		/// subclasses. Each forwarding member compares GetType() with ThresholdType to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass reports a different GetType() than this value, which sends its base
		/// calls down the non-virtual path against ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveSceneViewManager); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, as when a handle arrives from Java. The
		/// transfer argument says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected RaveSceneViewManager (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the one-argument Context constructor, looked up once on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/constructor[@name='RaveSceneViewManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RaveSceneViewManager (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a non-zero handle here means a Java peer is
			// already attached, and returning early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack only for this call, and its single JValue
			// carries p0's JNI handle to the Java constructor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, creation goes by GetType() and the signature rather than by
			// this class's cached constructor ID, so the Java object created matches the subclass
			// rather than the base Java class.
			if (GetType () != typeof (RaveSceneViewManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. StartCreateInstance allocates the Java object
				// and SetHandle takes its local reference, then FinishCreateInstance runs the
				// constructor, so Handle is already set before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Direct construction of this exact type reuses the cached constructor ID, looking it
			// up only on the first call.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// TransferLocalRef lets SetHandle take over the local reference that
			// StartCreateInstance returns, so no separate DeleteLocalRef is needed.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object just allocated, using the same cached ID and
			// argument block.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Delegate that Java invokes for getState when a managed subclass overrides State. It is
		/// created once and held in a static field so it stays reachable for as long as Java may
		/// call it.
		/// </summary>
		static Delegate cb_getState;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on State. The runtime calls it by
		/// that name when registering overrides, which is why it has no direct caller in C#.
		/// </summary>
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Entry point from Java. It recovers the managed peer for native__this without taking
		/// ownership of the reference Java passed in, then reads State through the virtual property
		/// so an override runs.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the managed result, which Java
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getState, cached after its first lookup; zero means it has not been looked
		/// up yet.
		/// </summary>
		static IntPtr id_getState;
		/// <summary>
		/// Wraps the Java getState result as a ViewManagerState. TransferLocalRef means the wrapper
		/// takes over the local reference the call returns.
		/// </summary>
		public virtual RaveSceneViewManager.ViewManagerState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
				// When GetType() is exactly this class, the call dispatches virtually in Java. For
				// a managed subclass it calls getState non-virtually on ThresholdClass, so an
				// override that calls base.State reaches the Java implementation instead of
				// looping back into itself through n_GetState. That path looks up its method ID on
				// every call rather than using id_getState.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as cb_getState, for Java calls to getTopNonDialogView on an object
		/// whose managed subclass overrides TopNonDialogView.
		/// </summary>
		static Delegate cb_getTopNonDialogView;
#pragma warning disable 0169
		static Delegate GetGetTopNonDialogViewHandler ()
		{
			if (cb_getTopNonDialogView == null)
				cb_getTopNonDialogView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopNonDialogView);
			return cb_getTopNonDialogView;
		}

		/// <summary>
		/// Reads TopNonDialogView through the virtual property, so a managed override supplies the
		/// view that Java receives.
		/// </summary>
		static IntPtr n_GetTopNonDialogView (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TopNonDialogView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getTopNonDialogView, cached after the first lookup against class_ref.
		/// </summary>
		static IntPtr id_getTopNonDialogView;
		/// <summary>
		/// Returns the SceneContextView that Java's getTopNonDialogView reports, wrapped as a
		/// managed object, with the exact-type test choosing virtual or non-virtual dispatch as
		/// State does.
		/// </summary>
		public virtual global::CO.Valmelia.Sdk.UI.SceneContextView TopNonDialogView {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='getTopNonDialogView' and count(parameter)=0]"
			[Register ("getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;", "GetGetTopNonDialogViewHandler")]
			get {
				if (id_getTopNonDialogView == IntPtr.Zero)
					id_getTopNonDialogView = JNIEnv.GetMethodID (class_ref, "getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallObjectMethod (Handle, id_getTopNonDialogView), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopNonDialogView", "()Lco/valmelia/sdk/ui/SceneContextView;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls to assertUsage. Its Action type takes two pointers
		/// because the Java method has no parameters and returns void.
		/// </summary>
		static Delegate cb_assertUsage;
#pragma warning disable 0169
		static Delegate GetAssertUsageHandler ()
		{
			if (cb_assertUsage == null)
				cb_assertUsage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AssertUsage);
			return cb_assertUsage;
		}

		/// <summary>
		/// Forwards Java's assertUsage call into the virtual AssertUsage, so a managed subclass
		/// override runs.
		/// </summary>
		static void n_AssertUsage (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AssertUsage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for assertUsage. AssertUsage passes no argument block because the Java method
		/// takes no parameters.
		/// </summary>
		static IntPtr id_assertUsage;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='assertUsage' and count(parameter)=0]"
		[Register ("assertUsage", "()V", "GetAssertUsageHandler")]
		public virtual unsafe void AssertUsage ()
		{
			if (id_assertUsage == IntPtr.Zero)
				id_assertUsage = JNIEnv.GetMethodID (class_ref, "assertUsage", "()V");
			// Void methods use the same exact-type test, with CallVoidMethod for the bound type
			// and CallNonvirtualVoidMethod against ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_assertUsage);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "assertUsage", "()V"));
		}

		/// <summary>
		/// Callback delegate for Java calls to clear, built on first request like the other
		/// handlers.
		/// </summary>
		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Routes Java's clear call into the virtual Clear on the recovered managed peer.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clear. The Clear wrapper below forwards to it with no arguments and no
		/// return value.
		/// </summary>
		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		/// <summary>
		/// Callback delegate for Java calls to dismissAll.
		/// </summary>
		static Delegate cb_dismissAll;
#pragma warning disable 0169
		static Delegate GetDismissAllHandler ()
		{
			if (cb_dismissAll == null)
				cb_dismissAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissAll);
			return cb_dismissAll;
		}

		static void n_DismissAll (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissAll ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for dismissAll, looked up against class_ref on first use.
		/// </summary>
		static IntPtr id_dismissAll;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='dismissAll' and count(parameter)=0]"
		[Register ("dismissAll", "()V", "GetDismissAllHandler")]
		public virtual unsafe void DismissAll ()
		{
			if (id_dismissAll == IntPtr.Zero)
				id_dismissAll = JNIEnv.GetMethodID (class_ref, "dismissAll", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dismissAll);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismissAll", "()V"));
		}

		/// <summary>
		/// Callback delegate for getBaseDialog. Its Func takes three pointers, for the JNI
		/// environment, the receiver and the single Context argument, and returns a handle.
		/// </summary>
		static Delegate cb_getBaseDialog_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetBaseDialog_Landroid_content_Context_Handler ()
		{
			if (cb_getBaseDialog_Landroid_content_Context_ == null)
				cb_getBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBaseDialog_Landroid_content_Context_);
			return cb_getBaseDialog_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps both the receiver and the Context argument without taking ownership, since Java
		/// keeps the references it passed, then returns the override's Dialog as a fresh local
		/// reference.
		/// </summary>
		static IntPtr n_GetBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBaseDialog (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBaseDialog(Context).
		/// </summary>
		static IntPtr id_getBaseDialog_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='getBaseDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;", "GetGetBaseDialog_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.App.Dialog GetBaseDialog (global::Android.Content.Context p0)
		{
			if (id_getBaseDialog_Landroid_content_Context_ == IntPtr.Zero)
				id_getBaseDialog_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;");
			// Packs the Context into a one-element argument block for the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.App.Dialog __ret;
			// The result comes back as a local reference that GetObject takes over and wraps as a
			// Dialog, and the exact-type test chooses the dispatch path.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod  (Handle, id_getBaseDialog_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getOrCreateBaseDialog, with the same shape as the one for
		/// getBaseDialog.
		/// </summary>
		static Delegate cb_getOrCreateBaseDialog_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetOrCreateBaseDialog_Landroid_content_Context_Handler ()
		{
			if (cb_getOrCreateBaseDialog_Landroid_content_Context_ == null)
				cb_getOrCreateBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOrCreateBaseDialog_Landroid_content_Context_);
			return cb_getOrCreateBaseDialog_Landroid_content_Context_;
		}

		/// <summary>
		/// Same argument and return handling as n_GetBaseDialog, but calls GetOrCreateBaseDialog.
		/// </summary>
		static IntPtr n_GetOrCreateBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOrCreateBaseDialog (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOrCreateBaseDialog(Context). This wrapper differs from GetBaseDialog
		/// only in the Java method it names, so any difference in their results comes from the Java
		/// side.
		/// </summary>
		static IntPtr id_getOrCreateBaseDialog_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='getOrCreateBaseDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getOrCreateBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;", "GetGetOrCreateBaseDialog_Landroid_content_Context_Handler")]
		public virtual unsafe global::Android.App.Dialog GetOrCreateBaseDialog (global::Android.Content.Context p0)
		{
			if (id_getOrCreateBaseDialog_Landroid_content_Context_ == IntPtr.Zero)
				id_getOrCreateBaseDialog_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getOrCreateBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Android.App.Dialog __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallObjectMethod  (Handle, id_getOrCreateBaseDialog_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrCreateBaseDialog", "(Landroid/content/Context;)Landroid/app/Dialog;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to logStack.
		/// </summary>
		static Delegate cb_logStack;
#pragma warning disable 0169
		static Delegate GetLogStackHandler ()
		{
			if (cb_logStack == null)
				cb_logStack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogStack);
			return cb_logStack;
		}

		static void n_LogStack (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogStack ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for logStack.
		/// </summary>
		static IntPtr id_logStack;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='logStack' and count(parameter)=0]"
		[Register ("logStack", "()V", "GetLogStackHandler")]
		public virtual unsafe void LogStack ()
		{
			if (id_logStack == IntPtr.Zero)
				id_logStack = JNIEnv.GetMethodID (class_ref, "logStack", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_logStack);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logStack", "()V"));
		}

		/// <summary>
		/// Callback delegate for Java calls to onResourcesChanged.
		/// </summary>
		static Delegate cb_onResourcesChanged;
#pragma warning disable 0169
		static Delegate GetOnResourcesChangedHandler ()
		{
			if (cb_onResourcesChanged == null)
				cb_onResourcesChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResourcesChanged);
			return cb_onResourcesChanged;
		}

		static void n_OnResourcesChanged (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResourcesChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onResourcesChanged, a parameterless void Java method.
		/// </summary>
		static IntPtr id_onResourcesChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onResourcesChanged' and count(parameter)=0]"
		[Register ("onResourcesChanged", "()V", "GetOnResourcesChangedHandler")]
		public virtual unsafe void OnResourcesChanged ()
		{
			if (id_onResourcesChanged == IntPtr.Zero)
				id_onResourcesChanged = JNIEnv.GetMethodID (class_ref, "onResourcesChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onResourcesChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResourcesChanged", "()V"));
		}

		/// <summary>
		/// Callback delegate for onSceneViewAdded, which receives a SceneContextView from Java.
		/// </summary>
		static Delegate cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;
#pragma warning disable 0169
		static Delegate GetOnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_Handler ()
		{
			if (cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ == null)
				cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_);
			return cb_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;
		}

		/// <summary>
		/// Wraps the SceneContextView argument with DoNotTransfer, then calls the virtual
		/// OnSceneViewAdded so a managed override sees the view.
		/// </summary>
		static void n_OnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.SceneContextView p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewAdded (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSceneViewAdded(SceneContextView).
		/// </summary>
		static IntPtr id_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onSceneViewAdded' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.SceneContextView']]"
		[Register ("onSceneViewAdded", "(Lco/valmelia/sdk/ui/SceneContextView;)V", "GetOnSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_Handler")]
		public virtual unsafe void OnSceneViewAdded (global::CO.Valmelia.Sdk.UI.SceneContextView p0)
		{
			if (id_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ == IntPtr.Zero)
				id_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_ = JNIEnv.GetMethodID (class_ref, "onSceneViewAdded", "(Lco/valmelia/sdk/ui/SceneContextView;)V");
			// The view's handle goes into the one-element argument block for the Java call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSceneViewAdded_Lco_valmelia_sdk_ui_SceneContextView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewAdded", "(Lco/valmelia/sdk/ui/SceneContextView;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for onSceneViewRemoved, the counterpart of onSceneViewAdded.
		/// </summary>
		static Delegate cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;
#pragma warning disable 0169
		static Delegate GetOnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_Handler ()
		{
			if (cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ == null)
				cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_);
			return cb_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;
		}

		/// <summary>
		/// Wraps the removed view without taking ownership and hands it to the virtual
		/// OnSceneViewRemoved.
		/// </summary>
		static void n_OnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.UI.SceneContextView p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.SceneContextView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSceneViewRemoved (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSceneViewRemoved(SceneContextView).
		/// </summary>
		static IntPtr id_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onSceneViewRemoved' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.ui.SceneContextView']]"
		[Register ("onSceneViewRemoved", "(Lco/valmelia/sdk/ui/SceneContextView;)V", "GetOnSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_Handler")]
		public virtual unsafe void OnSceneViewRemoved (global::CO.Valmelia.Sdk.UI.SceneContextView p0)
		{
			if (id_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ == IntPtr.Zero)
				id_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_ = JNIEnv.GetMethodID (class_ref, "onSceneViewRemoved", "(Lco/valmelia/sdk/ui/SceneContextView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onSceneViewRemoved_Lco_valmelia_sdk_ui_SceneContextView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onSceneViewRemoved", "(Lco/valmelia/sdk/ui/SceneContextView;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for onStart, which takes an Activity from Java.
		/// </summary>
		static Delegate cb_onStart_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the incoming Activity without taking ownership before passing it to the virtual
		/// OnStart.
		/// </summary>
		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onStart(Activity).
		/// </summary>
		static IntPtr id_onStart_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnStart (global::Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			// Packs the Activity handle for the Java onStart call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStart_Landroid_app_Activity_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStart", "(Landroid/app/Activity;)V"), __args);
		}

		/// <summary>
		/// Callback delegate for Java calls to onStop.
		/// </summary>
		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onStop. Unlike onStart, this Java method takes no argument.
		/// </summary>
		static IntPtr id_onStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public virtual unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
		}

		/// <summary>
		/// Callback delegate for removeBaseDialog(Context).
		/// </summary>
		static Delegate cb_removeBaseDialog_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRemoveBaseDialog_Landroid_content_Context_Handler ()
		{
			if (cb_removeBaseDialog_Landroid_content_Context_ == null)
				cb_removeBaseDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveBaseDialog_Landroid_content_Context_);
			return cb_removeBaseDialog_Landroid_content_Context_;
		}

		static void n_RemoveBaseDialog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			RaveSceneViewManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBaseDialog (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeBaseDialog(Context). RemoveBaseDialog passes the Context to Java and
		/// returns nothing.
		/// </summary>
		static IntPtr id_removeBaseDialog_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager']/method[@name='removeBaseDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("removeBaseDialog", "(Landroid/content/Context;)V", "GetRemoveBaseDialog_Landroid_content_Context_Handler")]
		public virtual unsafe void RemoveBaseDialog (global::Android.Content.Context p0)
		{
			if (id_removeBaseDialog_Landroid_content_Context_ == IntPtr.Zero)
				id_removeBaseDialog_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "removeBaseDialog", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeBaseDialog_Landroid_content_Context_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeBaseDialog", "(Landroid/content/Context;)V"), __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState", DoNotGenerateAcw=true)]
		public sealed class ViewManagerState : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']/field[@name='STARTED']"
			[Register ("STARTED")]
			public static global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState Started {
				// Reads the STARTED static field on each access. Only the field ID is cached, and
				// GetObject takes over and wraps the returned local reference.
				get {
					if (STARTED_jfieldId == IntPtr.Zero)
						STARTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STARTED", "Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.GetStaticObjectField (class_ref, STARTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for STARTED, zero until the Started getter first looks it up.
			/// </summary>
			static IntPtr STARTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']/field[@name='STOPPED']"
			[Register ("STOPPED")]
			public static global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState Stopped {
				// Same lookup as Started, for the STOPPED field.
				get {
					if (STOPPED_jfieldId == IntPtr.Zero)
						STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Field ID for STOPPED, cached the same way.
			/// </summary>
			static IntPtr STOPPED_jfieldId;

			/// <summary>
			/// The enum's own class cache. The new modifier hides the inherited member, so
			/// class_ref inside this nested type resolves the enum class rather than the enclosing
			/// one or the base Enum.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the enum's Java class, searching only on the first read; the field, method
			/// and array lookups in this nested type all use it.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState", ref java_class_handle);
				}
			}

			/// <summary>
			/// The class is sealed and so can have no managed subclass. GetType() always equals
			/// ThresholdType here, and no member takes a non-virtual path.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ViewManagerState); }
			}

			/// <summary>
			/// Internal, so C# code outside this assembly cannot create instances; each
			/// ViewManagerState comes from wrapping a Java reference.
			/// </summary>
			internal ViewManagerState (IntPtr javaReference, JniHandleOwnership transfer) : base (
					javaReference, transfer) {}

			/// <summary>
			/// Static method ID for valueOf(String), cached after the first lookup.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;", "")]
			public static unsafe global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
				// Turns the managed string into a Java string local reference that must be
				// released. The finally block deletes it even when the Java call throws, for
				// example when Java's valueOf finds no constant with that name.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// GetObject takes over and wraps the returned enum reference.
					global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for values().
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveSceneViewManager.ViewManagerState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;", "")]
			public static unsafe global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/ui/RaveSceneViewManager$ViewManagerState;");
				// GetArray converts the returned Java array into a managed ViewManagerState array
				// and takes over the array's local reference. Java's values() lists the constants
				// in declaration order.
				return (global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.UI.RaveSceneViewManager.ViewManagerState));
			}

		}
	}
}
