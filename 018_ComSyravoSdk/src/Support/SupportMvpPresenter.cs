/*
 * Exposes three Java interfaces to C#: a support-screen presenter, the view it drives, and an
 * empty enclosing SupportMvp type. Each C# interface declares the contract. Each internal invoker
 * class wraps a Java object that implements that interface, so C# calls on it are forwarded
 * through JNI method IDs looked up on the object's runtime class. The static n_ methods go the
 * other way: they receive calls from Java, find the managed object behind the raw handle, and
 * invoke the C# implementation. Presenter.OnResume carries a view across the boundary, which links
 * the two wrappers.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Com.Syravo.Sdk.Support
{
    
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.sdk.support']/interface[@name='SupportMvp.Presenter']"
	[Register ("com/syravo/sdk/support/SupportMvp$Presenter", "", "Com.Syravo.Sdk.Support.ISupportMvpPresenterInvoker")]
	public partial interface ISupportMvpPresenter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Initialize the <c>Presenter</c> with configuration properties given in the Activity initialization <c>Bundle</c>.</para>
		/// </summary>
		/// <param name="bundle"><para>Configuration properties provided in the Activity initialization Intent.</para></param>
		/// <java-name>initWithBundle</java-name>
		void InitWithBundle (global::Android.OS.Bundle bundle);

		/// <summary>
		/// <para>The view will call this method to notify the presenter that ui is loading.</para>
		/// </summary>
		/// <java-name>onLoad</java-name>
		void OnLoad ();

		/// <summary>
		/// <para>The view will call this method when the hosting activity or fragment is paused.</para>
		/// </summary>
		/// <java-name>onPause</java-name>
		void OnPause ();

		/// <summary>
		/// <para>Called by the view to notify the presenter that the hosting activity or fragment is resumed.</para>
		/// </summary>
		/// <param name="view"></param>
		/// <java-name>onResume</java-name>
		void OnResume (global::Com.Syravo.Sdk.Support.ISupportMvpView view);

		/// <summary>
		/// <para>Called by the view to notify the presenter that a search query has been submitted.</para>
		/// </summary>
		/// <param name="query"><para>The query to submit.</para></param>
		/// <java-name>onSearchSubmit</java-name>
		void OnSearchSubmit (string query);

		/// <summary>
		/// <para>Called when the presenter needs to know if conversations menu item should be displayed.</para>
		/// </summary>
		/// <returns>
		///   <para>Whether the conversations menu item should be shown.</para>
		/// </returns>
		/// <java-name>shouldShowConversationsMenuItem</java-name>
		bool ShouldShowConversationsMenuItem ();

		/// <summary>
		/// <para>Called when the presenter needs to know if the search menu item should be displayed.</para>
		/// </summary>
		/// <returns>
		///   <para>Whether the search menu item should be shown.</para>
		/// </returns>
		/// <java-name>shouldShowSearchMenuItem</java-name>
		bool ShouldShowSearchMenuItem ();

	}

	/// <summary>
	/// Wraps a Java object that implements SupportMvp$Presenter when no managed class owns it.
	/// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type, because
	/// the Java interface already exists. Every call goes through the JNI environment, using a
	/// class reference created in the constructor and released in Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/sdk/support/SupportMvp$Presenter", DoNotGenerateAcw=true)]
	internal class ISupportMvpPresenterInvoker : global::Java.Lang.Object, Com.Syravo.Sdk.Support.ISupportMvpPresenter {

		/// <summary>
		/// Holds the JNI peer data for the Java interface name. The "$" in the name marks Presenter
		/// as nested inside SupportMvp, which is how JNI spells inner types. The data is shared by
		/// all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/sdk/support/SupportMvp$Presenter", typeof (ISupportMvpPresenterInvoker));

		/// <summary>
		/// This is the interface's own class, not the wrapped object's class. Validate uses it for
		/// the instance-of test, which must run before any instance state exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of the wrapped object instead of the interface class. This is
		/// the class that method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose clears it. It is IntPtr.Zero once disposed, and every method-ID lookup reads it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a raw handle, typed as the interface. The transfer
		/// argument decides whether the wrapper takes over the caller's JNI reference.
		/// </summary>
		public static Com.Syravo.Sdk.Support.ISupportMvpPresenter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the Java interface is rejected with InvalidCastException before any wrapper is
		/// built. The message names both the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.sdk.support.SupportMvp.Presenter"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base dispose releases the object handle.
		/// Resetting the field to zero makes a second Dispose skip DeleteGlobalRef instead of
		/// freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate when the base constructor stores it, so the
		/// Handle property is usable in the body.
		/// </summary>
		public ISupportMvpPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid until the current
			// native frame returns. It is therefore promoted to a global reference that can be
			// kept in a field, and the local one is deleted at once so it does not take up a slot
			// in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of initWithBundle. It is static because the
		/// same entry point serves every instance, and it is created on first request and then
		/// reused.
		/// </summary>
		static global::System.Delegate cb_initWithBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request. JNINativeWrapper.CreateDelegate wraps
		/// n_InitWithBundle_Landroid_os_Bundle_ so the runtime can bind it as the native body of
		/// the Java method.
		/// </summary>
		static global::System.Delegate GetInitWithBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_initWithBundle_Landroid_os_Bundle_ == null)
				cb_initWithBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitWithBundle_Landroid_os_Bundle_);
			return cb_initWithBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Entry point when Java calls initWithBundle on an object backed by managed code.
		/// DoNotTransfer is used for both handles because they are references owned by the Java
		/// caller, which the wrapper must not free.
		/// </summary>
		static void n_InitWithBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native bundle is handed on as is. Any null check is left to the
			// implementation of InitWithBundle.
			global::Android.OS.Bundle bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.InitWithBundle (bundle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for initWithBundle, looked up on first call and then reused. It is per
		/// instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_initWithBundle_Landroid_os_Bundle_;
		/// <summary>
		/// Forwards to the Java method with descriptor "(Landroid/os/Bundle;)V", which means one
		/// Bundle argument and a void return. The single argument goes in a one-slot JValue array
		/// on the stack.
		/// </summary>
		public unsafe void InitWithBundle (global::Android.OS.Bundle bundle)
		{
			if (id_initWithBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_initWithBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "initWithBundle", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			// A null bundle becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// bundle's existing handle is passed and no new reference is created.
			__args [0] = new JValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
			JNIEnv.CallVoidMethod (Handle, id_initWithBundle_Landroid_os_Bundle_, __args);
		}

		/// <summary>
		/// Same lazy static-delegate pattern as initWithBundle, for the no-argument onLoad.
		/// </summary>
		static global::System.Delegate cb_onLoad;
#pragma warning disable 0169
		static global::System.Delegate GetOnLoadHandler ()
		{
			if (cb_onLoad == null)
				cb_onLoad = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoad);
			return cb_onLoad;
		}

		/// <summary>
		/// With no arguments to convert, the only work is resolving the managed instance for the
		/// Java receiver.
		/// </summary>
		static void n_OnLoad (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLoad ();
		}
#pragma warning restore 0169

		IntPtr id_onLoad;
		/// <summary>
		/// The descriptor "()V" means no parameters and a void return. CallVoidMethod is called
		/// without an argument array.
		/// </summary>
		public void OnLoad ()
		{
			if (id_onLoad == IntPtr.Zero)
				id_onLoad = JNIEnv.GetMethodID (class_ref, "onLoad", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLoad);
		}

		static global::System.Delegate cb_onPause;
#pragma warning disable 0169
		static global::System.Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		IntPtr id_onPause;
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPause);
		}

		static global::System.Delegate cb_onResume_Lcom_syravo_sdk_support_SupportMvp_View_;
#pragma warning disable 0169
		static global::System.Delegate GetOnResume_Lcom_syravo_sdk_support_SupportMvp_View_Handler ()
		{
			if (cb_onResume_Lcom_syravo_sdk_support_SupportMvp_View_ == null)
				cb_onResume_Lcom_syravo_sdk_support_SupportMvp_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Lcom_syravo_sdk_support_SupportMvp_View_);
			return cb_onResume_Lcom_syravo_sdk_support_SupportMvp_View_;
		}

		/// <summary>
		/// The incoming view handle is wrapped as ISupportMvpView. When the Java object is not
		/// backed by managed code, that wrapper is expected to be an ISupportMvpViewInvoker.
		/// </summary>
		static void n_OnResume_Lcom_syravo_sdk_support_SupportMvp_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Syravo.Sdk.Support.ISupportMvpView view = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (view);
		}
#pragma warning restore 0169

		IntPtr id_onResume_Lcom_syravo_sdk_support_SupportMvp_View_;
		/// <summary>
		/// The view is cast to Java.Lang.Object to reach its handle. This relies on every
		/// ISupportMvpView passed here deriving from Java.Lang.Object. A null view is sent as a
		/// Java null.
		/// </summary>
		public unsafe void OnResume (Com.Syravo.Sdk.Support.ISupportMvpView view)
		{
			if (id_onResume_Lcom_syravo_sdk_support_SupportMvp_View_ == IntPtr.Zero)
				id_onResume_Lcom_syravo_sdk_support_SupportMvp_View_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Lcom/syravo/sdk/support/SupportMvp$View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResume_Lcom_syravo_sdk_support_SupportMvp_View_, __args);
		}

		static global::System.Delegate cb_onSearchSubmit_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetOnSearchSubmit_Ljava_lang_String_Handler ()
		{
			if (cb_onSearchSubmit_Ljava_lang_String_ == null)
				cb_onSearchSubmit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchSubmit_Ljava_lang_String_);
			return cb_onSearchSubmit_Ljava_lang_String_;
		}

		/// <summary>
		/// Strings are copied across the boundary instead of wrapped. JNIEnv.GetString reads the
		/// Java string into a new .NET string and does not take over the caller's reference.
		/// </summary>
		static void n_OnSearchSubmit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_query)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string query = JNIEnv.GetString (native_query, JniHandleOwnership.DoNotTransfer);
			__this.OnSearchSubmit (query);
		}
#pragma warning restore 0169

		IntPtr id_onSearchSubmit_Ljava_lang_String_;
		public unsafe void OnSearchSubmit (string query)
		{
			if (id_onSearchSubmit_Ljava_lang_String_ == IntPtr.Zero)
				id_onSearchSubmit_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSearchSubmit", "(Ljava/lang/String;)V");
			// NewString creates a new local reference to a Java copy of the query. The method
			// creates it, so the method deletes it after the call. Repeated calls would otherwise
			// pile up local references in the current frame.
			IntPtr native_query = JNIEnv.NewString (query);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_query);
			JNIEnv.CallVoidMethod (Handle, id_onSearchSubmit_Ljava_lang_String_, __args);
			// The query must stay alive for the whole of CallVoidMethod, so it is freed only after
			// the call returns.
			JNIEnv.DeleteLocalRef (native_query);
		}

		static global::System.Delegate cb_shouldShowConversationsMenuItem;
#pragma warning disable 0169
		static global::System.Delegate GetShouldShowConversationsMenuItemHandler ()
		{
			if (cb_shouldShowConversationsMenuItem == null)
				cb_shouldShowConversationsMenuItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowConversationsMenuItem);
			return cb_shouldShowConversationsMenuItem;
		}

		/// <summary>
		/// The bool result goes straight back to Java as the boolean return of
		/// shouldShowConversationsMenuItem.
		/// </summary>
		static bool n_ShouldShowConversationsMenuItem (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowConversationsMenuItem ();
		}
#pragma warning restore 0169

		IntPtr id_shouldShowConversationsMenuItem;
		public bool ShouldShowConversationsMenuItem ()
		{
			if (id_shouldShowConversationsMenuItem == IntPtr.Zero)
				id_shouldShowConversationsMenuItem = JNIEnv.GetMethodID (class_ref, "shouldShowConversationsMenuItem", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_shouldShowConversationsMenuItem);
		}

		static global::System.Delegate cb_shouldShowSearchMenuItem;
#pragma warning disable 0169
		static global::System.Delegate GetShouldShowSearchMenuItemHandler ()
		{
			if (cb_shouldShowSearchMenuItem == null)
				cb_shouldShowSearchMenuItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowSearchMenuItem);
			return cb_shouldShowSearchMenuItem;
		}

		static bool n_ShouldShowSearchMenuItem (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpPresenter __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowSearchMenuItem ();
		}
#pragma warning restore 0169

		IntPtr id_shouldShowSearchMenuItem;
		public bool ShouldShowSearchMenuItem ()
		{
			// Same lookup and call as the conversations check, against shouldShowSearchMenuItem.
			if (id_shouldShowSearchMenuItem == IntPtr.Zero)
				id_shouldShowSearchMenuItem = JNIEnv.GetMethodID (class_ref, "shouldShowSearchMenuItem", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_shouldShowSearchMenuItem);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.sdk.support']/interface[@name='SupportMvp.View']"
	[Register ("com/syravo/sdk/support/SupportMvp$View", "", "Com.Syravo.Sdk.Support.ISupportMvpViewInvoker")]
	public partial interface ISupportMvpView : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// <para>Retrieve the view context.</para>
		/// </summary>
		/// <returns>
		///   <para>The view context.</para>
		/// </returns>
		/// <java-name>getContext</java-name>
		global::Android.Content.Context Context {
			// Binds the getter to the Java getContext method. The third part names the handler
			// factory and the type and assembly that contain it, so the runtime can find
			// GetGetContextHandler on ISupportMvpViewInvoker.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")] get;
		}

		/// <summary>
		/// <para>When implemented, this method returns whether the <c>View</c> is currently showing the Article <c>Detail</c> View</para>
		/// </summary>
		/// <java-name>isShowingHelp</java-name>
		bool IsShowingHelp {
			// Binds the property getter to isShowingHelp, returning boolean ("()Z"), with
			// GetIsShowingHelpHandler as its handler factory.
			[Register ("isShowingHelp", "()Z", "GetIsShowingHelpHandler:Com.Syravo.Sdk.Support.ISupportMvpViewInvoker, SyraVo")] get;
		}

		/// <summary>
		/// <para>When implemented, this methods removes any search results from view.</para>
		/// </summary>
		/// <java-name>clearSearchResults</java-name>
		void ClearSearchResults ();

		/// <summary>
		/// <para>When implemented, this methods hides any errors from view.</para>
		/// </summary>
		/// <java-name>dismissError</java-name>
		void DismissError ();

		/// <summary>
		/// <para>When implemented, this method tells the hosting <c>Activity</c> to finish execution.</para>
		/// </summary>
		/// <java-name>exitActivity</java-name>
		void ExitActivity ();

		/// <summary>
		/// <para>When implemented, this method hides the loading view from the <c>View</c>.</para>
		/// </summary>
		/// <java-name>hideLoadingState</java-name>
		void HideLoadingState ();

		/// <summary>
		/// <para>When implemented, this methods shows the contact us button in the ui.</para>
		/// </summary>
		/// <java-name>showContactUsButton</java-name>
		void ShowContactUsButton ();

		/// <summary>
		/// <para>When implemented this method shows the <c>ArticleListView</c>.</para>
		/// </summary>
		/// <java-name>showContactSyravo</java-name>
		void ShowContactSyravo ();

		/// <summary>
		/// <para>When implemented this method shows an error in the <c>View</c>.</para>
		/// </summary>
		/// <param name="messageResId"><para>The message with the error.</para></param>
		/// <java-name>showError</java-name>
		void ShowError (int messageResId);

		/// <summary>
		/// <para>When implemented this method shows the help sections selected via <c>HelpRequest</c>.</para>
		/// </summary>
		/// <param name="config"><para>UI configuration to apply to the view</para></param>
		/// <java-name>showHelp</java-name>
		void ShowHelp (global::Com.Syravo.Sdk.Support.SupportUiConfig config);

		/// <summary>
		/// <para>When implemented, this method shows the loading view in the UI.</para>
		/// </summary>
		/// <java-name>showLoadingState</java-name>
		void ShowLoadingState ();

		/// <summary>
		/// <para>When implemented this method shows the <c>RequestList</c> (or sends the user to the HelpCenter if they’re not registered)</para>
		/// </summary>
		/// <java-name>showRequestList</java-name>
		void ShowRequestList ();

	}

	/// <summary>
	/// Wraps a Java object implementing SupportMvp$View, for example the view passed to a
	/// Java-backed presenter's onResume. Its structure matches the presenter invoker: validate,
	/// keep a global class reference, and look up method IDs lazily.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/sdk/support/SupportMvp$View", DoNotGenerateAcw=true)]
	internal class ISupportMvpViewInvoker : global::Java.Lang.Object, Com.Syravo.Sdk.Support.ISupportMvpView {

		/// <summary>
		/// JNI peer data for the nested View interface. The interface class used by Validate is
		/// read from here.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/sdk/support/SupportMvp$View", typeof (ISupportMvpViewInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static Com.Syravo.Sdk.Support.ISupportMvpView GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object does not implement SupportMvp$View, before the base
		/// constructor keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.sdk.support.SupportMvp.View"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then the object. Zeroing the field keeps a repeated
		/// Dispose from freeing it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates the global class reference the same way as the presenter invoker: take a local
		/// class reference, promote it to global, then delete the local one.
		/// </summary>
		public ISupportMvpViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getContext;
#pragma warning disable 0169
		static global::System.Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Returns a Context to Java. ToLocalJniHandle hands back a new local reference, which the
		/// Java caller owns once the native method returns.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		IntPtr id_getContext;
		public global::Android.Content.Context Context {
			get {
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
				// managed wrapper, which then frees it, so no explicit DeleteLocalRef is needed
				// here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_isShowingHelp;
#pragma warning disable 0169
		static global::System.Delegate GetIsShowingHelpHandler ()
		{
			if (cb_isShowingHelp == null)
				cb_isShowingHelp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowingHelp);
			return cb_isShowingHelp;
		}

		/// <summary>
		/// The Java getter isShowingHelp maps to a C# property. This entry point therefore reads
		/// IsShowingHelp instead of calling a method.
		/// </summary>
		static bool n_IsShowingHelp (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowingHelp;
		}
#pragma warning restore 0169

		IntPtr id_isShowingHelp;
		public bool IsShowingHelp {
			get {
				if (id_isShowingHelp == IntPtr.Zero)
					id_isShowingHelp = JNIEnv.GetMethodID (class_ref, "isShowingHelp", "()Z");
				// The property re-queries Java on every read. The value is never cached, so it
				// follows the view's current state.
				return JNIEnv.CallBooleanMethod (Handle, id_isShowingHelp);
			}
		}

		static global::System.Delegate cb_clearSearchResults;
#pragma warning disable 0169
		static global::System.Delegate GetClearSearchResultsHandler ()
		{
			if (cb_clearSearchResults == null)
				cb_clearSearchResults = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearSearchResults);
			return cb_clearSearchResults;
		}

		static void n_ClearSearchResults (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearSearchResults ();
		}
#pragma warning restore 0169

		IntPtr id_clearSearchResults;
		public void ClearSearchResults ()
		{
			if (id_clearSearchResults == IntPtr.Zero)
				id_clearSearchResults = JNIEnv.GetMethodID (class_ref, "clearSearchResults", "()V");
			// Each no-argument view command below follows the same steps: resolve the method ID
			// once, then call it with only the receiver handle.
			JNIEnv.CallVoidMethod (Handle, id_clearSearchResults);
		}

		static global::System.Delegate cb_dismissError;
#pragma warning disable 0169
		static global::System.Delegate GetDismissErrorHandler ()
		{
			if (cb_dismissError == null)
				cb_dismissError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissError);
			return cb_dismissError;
		}

		static void n_DismissError (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissError ();
		}
#pragma warning restore 0169

		IntPtr id_dismissError;
		public void DismissError ()
		{
			if (id_dismissError == IntPtr.Zero)
				id_dismissError = JNIEnv.GetMethodID (class_ref, "dismissError", "()V");
			// Calls dismissError with the descriptor "()V". No value is returned or checked.
			JNIEnv.CallVoidMethod (Handle, id_dismissError);
		}

		static global::System.Delegate cb_exitActivity;
#pragma warning disable 0169
		static global::System.Delegate GetExitActivityHandler ()
		{
			if (cb_exitActivity == null)
				cb_exitActivity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExitActivity);
			return cb_exitActivity;
		}

		static void n_ExitActivity (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExitActivity ();
		}
#pragma warning restore 0169

		IntPtr id_exitActivity;
		public void ExitActivity ()
		{
			if (id_exitActivity == IntPtr.Zero)
				id_exitActivity = JNIEnv.GetMethodID (class_ref, "exitActivity", "()V");
			// Calls exitActivity on the wrapped view. Whatever the Java implementation does runs
			// on the calling thread during this call.
			JNIEnv.CallVoidMethod (Handle, id_exitActivity);
		}

		static global::System.Delegate cb_hideLoadingState;
#pragma warning disable 0169
		static global::System.Delegate GetHideLoadingStateHandler ()
		{
			if (cb_hideLoadingState == null)
				cb_hideLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HideLoadingState);
			return cb_hideLoadingState;
		}

		static void n_HideLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideLoadingState ();
		}
#pragma warning restore 0169

		IntPtr id_hideLoadingState;
		public void HideLoadingState ()
		{
			if (id_hideLoadingState == IntPtr.Zero)
				id_hideLoadingState = JNIEnv.GetMethodID (class_ref, "hideLoadingState", "()V");
			JNIEnv.CallVoidMethod (Handle, id_hideLoadingState);
		}

		static global::System.Delegate cb_showContactUsButton;
#pragma warning disable 0169
		static global::System.Delegate GetShowContactUsButtonHandler ()
		{
			if (cb_showContactUsButton == null)
				cb_showContactUsButton = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowContactUsButton);
			return cb_showContactUsButton;
		}

		static void n_ShowContactUsButton (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowContactUsButton ();
		}
#pragma warning restore 0169

		IntPtr id_showContactUsButton;
		public void ShowContactUsButton ()
		{
			if (id_showContactUsButton == IntPtr.Zero)
				id_showContactUsButton = JNIEnv.GetMethodID (class_ref, "showContactUsButton", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showContactUsButton);
		}

		static global::System.Delegate cb_showContactSyravo;
#pragma warning disable 0169
		static global::System.Delegate GetShowContactSyravoHandler ()
		{
			if (cb_showContactSyravo == null)
				cb_showContactSyravo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowContactSyravo);
			return cb_showContactSyravo;
		}

		static void n_ShowContactSyravo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowContactSyravo ();
		}
#pragma warning restore 0169

		IntPtr id_showContactSyravo;
		public void ShowContactSyravo ()
		{
			if (id_showContactSyravo == IntPtr.Zero)
				id_showContactSyravo = JNIEnv.GetMethodID (class_ref, "showContactSyravo", "()V");
			JNIEnv.CallVoidMethod (Handle, id_showContactSyravo);
		}

		static global::System.Delegate cb_showError_I;
#pragma warning disable 0169
		static global::System.Delegate GetShowError_IHandler ()
		{
			if (cb_showError_I == null)
				cb_showError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowError_I);
			return cb_showError_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI int and needs no conversion or reference handling, unlike
		/// the object and string parameters.
		/// </summary>
		static void n_ShowError_I (IntPtr jnienv, IntPtr native__this, int messageResId)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowError (messageResId);
		}
#pragma warning restore 0169

		IntPtr id_showError_I;
		public unsafe void ShowError (int messageResId)
		{
			if (id_showError_I == IntPtr.Zero)
				id_showError_I = JNIEnv.GetMethodID (class_ref, "showError", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// Value types go into the JValue directly. Nothing is allocated on the Java side, so
			// there is nothing to delete afterwards.
			__args [0] = new JValue (messageResId);
			JNIEnv.CallVoidMethod (Handle, id_showError_I, __args);
		}

		static global::System.Delegate cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_;
#pragma warning disable 0169
		static global::System.Delegate GetShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_Handler ()
		{
			if (cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ == null)
				cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_);
			return cb_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_;
		}

		static void n_ShowHelp_Lcom_syravo_sdk_support_SupportUiConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The config handle is wrapped as SupportUiConfig without taking ownership, because
			// the Java caller still owns the reference.
			Com.Syravo.Sdk.Support.SupportUiConfig config = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.SupportUiConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.ShowHelp (config);
		}
#pragma warning restore 0169

		IntPtr id_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_;
		public unsafe void ShowHelp (global::Com.Syravo.Sdk.Support.SupportUiConfig config)
		{
			if (id_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ == IntPtr.Zero)
				id_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_ = JNIEnv.GetMethodID (class_ref, "showHelp", "(Lcom/syravo/sdk/support/SupportUiConfig;)V");
			JValue* __args = stackalloc JValue [1];
			// A null config is passed as Java null. Otherwise the existing handle is lent for the
			// length of the call.
			__args [0] = new JValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			JNIEnv.CallVoidMethod (Handle, id_showHelp_Lcom_syravo_sdk_support_SupportUiConfig_, __args);
		}

		static global::System.Delegate cb_showLoadingState;
#pragma warning disable 0169
		static global::System.Delegate GetShowLoadingStateHandler ()
		{
			if (cb_showLoadingState == null)
				cb_showLoadingState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowLoadingState);
			return cb_showLoadingState;
		}

		static void n_ShowLoadingState (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoadingState ();
		}
#pragma warning restore 0169

		IntPtr id_showLoadingState;
		public void ShowLoadingState ()
		{
			if (id_showLoadingState == IntPtr.Zero)
				id_showLoadingState = JNIEnv.GetMethodID (class_ref, "showLoadingState", "()V");
			// Calls showLoadingState. Together with hideLoadingState it lets the presenter toggle
			// the loading UI from either side of the boundary.
			JNIEnv.CallVoidMethod (Handle, id_showLoadingState);
		}

		static global::System.Delegate cb_showRequestList;
#pragma warning disable 0169
		static global::System.Delegate GetShowRequestListHandler ()
		{
			if (cb_showRequestList == null)
				cb_showRequestList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowRequestList);
			return cb_showRequestList;
		}

		static void n_ShowRequestList (IntPtr jnienv, IntPtr native__this)
		{
			Com.Syravo.Sdk.Support.ISupportMvpView __this = global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvpView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowRequestList ();
		}
#pragma warning restore 0169

		IntPtr id_showRequestList;
		public void ShowRequestList ()
		{
			if (id_showRequestList == IntPtr.Zero)
				id_showRequestList = JNIEnv.GetMethodID (class_ref, "showRequestList", "()V");
			// Calls showRequestList with no arguments. Like the other view commands, any outcome
			// happens inside the Java implementation.
			JNIEnv.CallVoidMethod (Handle, id_showRequestList);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.sdk.support']/interface[@name='SupportMvp']"
	[Register ("com/syravo/sdk/support/SupportMvp", "", "Com.Syravo.Sdk.Support.ISupportMvpInvoker")]
	public partial interface ISupportMvp : global::Android.Runtime.IJavaObject {
	}

	/// <summary>
	/// Wraps objects implementing the empty SupportMvp interface. With no methods to forward, it
	/// only validates the handle and manages the class reference.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/sdk/support/SupportMvp", DoNotGenerateAcw=true)]
	internal class ISupportMvpInvoker : global::Java.Lang.Object, Com.Syravo.Sdk.Support.ISupportMvp {

		/// <summary>
		/// JNI peer data for the outer SupportMvp type, which contains the nested Presenter and
		/// View interfaces.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/sdk/support/SupportMvp", typeof (ISupportMvpInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static Com.Syravo.Sdk.Support.ISupportMvp GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Syravo.Sdk.Support.ISupportMvp> (handle, transfer);
		}

		/// <summary>
		/// An object that does not implement SupportMvp fails here with InvalidCastException,
		/// before construction completes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.syravo.sdk.support.SupportMvp"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle, and zeroes
		/// the field so that repeated disposal has nothing left to free.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class, as the other two invokers do, even
		/// though this type has no methods that would use it for lookups.
		/// </summary>
		public ISupportMvpInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}
