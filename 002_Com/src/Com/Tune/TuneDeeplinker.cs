/*
 * Wraps the Java class com/tune/TuneDeeplinker so managed code can construct it, read and write
 * its user agent, and call its link-handling and identifier-setting methods through JNI. Each
 * managed member looks up its Java method ID once and keeps it in a static field shared by all
 * instances. It turns string arguments into Java local references and releases them in a finally
 * block after the call. Calls take one of two paths: a virtual JNI call when the object is exactly
 * TuneDeeplinker, or a nonvirtual call on the Java class when it is a managed subclass. In the
 * other direction, each cb_ delegate and its n_ method let Java reach a managed override,
 * converting the JNI handles back to managed objects before calling the virtual member.
 */
using System;

using Android.Content;
using Android.Runtime;
using Com.Tune.Http;

namespace Com.Tune
{
	/// <summary>
	/// DoNotGenerateAcw = true binds this type to the existing Java class of that name instead of
	/// producing a new Java wrapper class for it, so the path here must match the one passed to
	/// FindClass in class_ref.
	/// </summary>
	[Register("com/tune/TuneDeeplinker", DoNotGenerateAcw = true)]
	public class TuneDeeplinker : Java.Lang.Object
	{
		/// <summary>
		/// The attribute ties this constant to the Java field named TLNK_IO; being a C# const, its
		/// value is compiled into callers and is not read from Java at run time.
		/// </summary>
		[Register("TLNK_IO")]
		public const string TlnkIo = "tlnk.io";

		/// <summary>
		/// Process-wide cache for the Java class reference, zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the looked-up class there
				// and return the stored value on later reads, so every member and instance shares
				// one class reference.
				return JNIEnv.FindClass("com/tune/TuneDeeplinker", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType work as a pair: each member compares GetType() with
		/// ThresholdType, and for a managed subclass calls the Java implementation found on
		/// ThresholdClass nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass never equals this exact type, which sends its base calls down the
		/// nonvirtual path; with a virtual call instead, a subclass override that called base would
		/// be dispatched by Java back into that same override, recursing without end.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof(TuneDeeplinker); }
		}

		/// <summary>
		/// Used when the runtime needs a managed wrapper for a Java object that already exists;
		/// transfer tells the base class whether it takes over javaReference or must leave it for
		/// the caller to release.
		/// </summary>
		protected TuneDeeplinker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

//	==================
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		[Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TuneDeeplinker(string p0, string p1, string p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// One descriptor string serves both the subclass path and the constructor ID lookup,
			// so it has to match the Java constructor's three String parameters exactly.
			const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// A nonzero Handle here means a Java peer already exists for this object, for example
			// when construction began on the Java side, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString makes a JNI local reference; all three are deleted in the finally
			// block, whichever branch returns.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try {
				// stackalloc keeps the argument array on the stack for the duration of the call
				// only; its three slots follow the order of the parameters in the descriptor.
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);
				args[2] = new JValue(native_p2);

				// For a managed subclass the Java instance has to be of the subclass's own Java
				// type, so it is created from GetType() and the descriptor rather than from
				// TuneDeeplinker's cached constructor ID.
				if (GetType() != typeof(TuneDeeplinker)) {
					// StartCreateInstance allocates the Java object and SetHandle attaches it to
					// this managed instance before FinishCreateInstance runs the Java constructor
					// with the same arguments, so the pairing already exists while that
					// constructor executes.
					SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, signature, args);
					return;
				}

				// The constructor ID is kept in a static shared by every instance; zero means it
				// has not been looked up yet.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", signature);
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
			} finally {
				// Running in finally releases the three local references even when creating the
				// instance throws.
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

//	==================
		static Delegate cb_getUserAgent;
		/// <summary>
		/// Lazily builds and caches the delegate Java uses to reach n_GetUserAgent; the getter's
		/// Register attribute names this method, which is how the runtime finds it when a managed
		/// subclass overrides UserAgent.
		/// </summary>
		static Delegate GetGetUserAgentHandler()
		{
			if (cb_getUserAgent == null)
				cb_getUserAgent = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUserAgent));
			return cb_getUserAgent;
		}

		/// <summary>
		/// Runs when Java calls getUserAgent on an object backed by a managed subclass. It finds
		/// the managed instance for native__this and returns its UserAgent as a Java string;
		/// DoNotTransfer is used because that reference belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetUserAgent(IntPtr jnienv, IntPtr native__this)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference is handed back to Java as the return value, so it is not
			// deleted here.
			return JNIEnv.NewString(self.UserAgent);
		}

		static Delegate cb_setUserAgent_Ljava_lang_String_;
		/// <summary>
		/// Same lazy caching as the getter handler, for the setter side of UserAgent.
		/// </summary>
		static Delegate GetSetUserAgent_Ljava_lang_String_Handler()
		{
			if (cb_setUserAgent_Ljava_lang_String_ == null)
				cb_setUserAgent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetUserAgent_Ljava_lang_String_));
			return cb_setUserAgent_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is read with DoNotTransfer because Java owns that reference;
		/// assigning through the virtual property lets a subclass override of the setter run.
		/// </summary>
		static void n_SetUserAgent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.UserAgent = value;
		}

		/// <summary>
		/// Method IDs for getUserAgent and setUserAgent, looked up on class_ref at first use and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_getUserAgent;
		static IntPtr id_setUserAgent_Ljava_lang_String_;
		public virtual unsafe string UserAgent {
			[Register("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler")]
			get {
				if (id_getUserAgent == IntPtr.Zero)
					id_getUserAgent = JNIEnv.GetMethodID(class_ref, "getUserAgent", "()Ljava/lang/String;");

				IntPtr result;
				// For exactly TuneDeeplinker the cached ID is called virtually; for a subclass the
				// ID is looked up on ThresholdClass on every call and invoked nonvirtually, so the
				// Java base implementation runs rather than the subclass's override.
				if (GetType() == ThresholdType)
					result = JNIEnv.CallObjectMethod(Handle, id_getUserAgent);
				else
					result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUserAgent", "()Ljava/lang/String;"));
				// TransferLocalRef makes GetString release the returned local reference once it
				// has been converted to a managed string.
				return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setUserAgent", "(Ljava/lang/String;)V", "GetSetUserAgent_Ljava_lang_String_Handler")]
			set {
				if (id_setUserAgent_Ljava_lang_String_ == IntPtr.Zero)
					id_setUserAgent_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setUserAgent", "(Ljava/lang/String;)V");

				// The value becomes a local reference that lives only for this call and is
				// released in the finally block.
				IntPtr native_value = JNIEnv.NewString(value);
				try {
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(native_value);

					if (GetType() == ThresholdType)
						JNIEnv.CallVoidMethod(Handle, id_setUserAgent_Ljava_lang_String_, args);
					else
						JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setUserAgent", "(Ljava/lang/String;)V"), args);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

//	==================
		static Delegate cb_buildDeferredDeepLinkRequestURL;
		/// <summary>
		/// Cached delegate that lets Java reach a managed override of
		/// BuildDeferredDeepLinkRequestURL.
		/// </summary>
		static Delegate GetBuildDeferredDeepLinkRequestURLHandler()
		{
			if (cb_buildDeferredDeepLinkRequestURL == null)
				cb_buildDeferredDeepLinkRequestURL = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_BuildDeferredDeepLinkRequestURL));
			return cb_buildDeferredDeepLinkRequestURL;
		}

		/// <summary>
		/// Converts the managed override's string result into a new Java string returned to the
		/// caller.
		/// </summary>
		static IntPtr n_BuildDeferredDeepLinkRequestURL(IntPtr jnienv, IntPtr native__this)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.BuildDeferredDeepLinkRequestURL());
		}

		static IntPtr id_buildDeferredDeepLinkRequestURL;
		[Register("buildDeferredDeepLinkRequestURL", "()Ljava/lang/String;", "GetBuildDeferredDeepLinkRequestURLHandler")]
		public virtual string BuildDeferredDeepLinkRequestURL()
		{
			// The method takes no arguments, so no argument array or local references are needed,
			// only the cached method ID.
			if (id_buildDeferredDeepLinkRequestURL == IntPtr.Zero)
				id_buildDeferredDeepLinkRequestURL = JNIEnv.GetMethodID(class_ref, "buildDeferredDeepLinkRequestURL", "()Ljava/lang/String;");

			IntPtr result;
			if (GetType() == ThresholdType)
				result = JNIEnv.CallObjectMethod(Handle, id_buildDeferredDeepLinkRequestURL);
			else
				result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "buildDeferredDeepLinkRequestURL", "()Ljava/lang/String;"));
			// As with UserAgent, the returned local reference is released while it is converted.
			return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
		}

//	==================
		static Delegate cb_handleExpandedTuneLink_Ljava_lang_String_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of HandleExpandedTuneLink.
		/// </summary>
		static Delegate GetHandleExpandedTuneLink_Ljava_lang_String_Handler()
		{
			if (cb_handleExpandedTuneLink_Ljava_lang_String_ == null)
				cb_handleExpandedTuneLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleExpandedTuneLink_Ljava_lang_String_));
			return cb_handleExpandedTuneLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Rebuilds the managed string from the Java argument without taking ownership of it, then
		/// calls the virtual method.
		/// </summary>
		static void n_HandleExpandedTuneLink_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.HandleExpandedTuneLink(p0);
		}

		static IntPtr id_handleExpandedTuneLink_Ljava_lang_String_;
		[Register("handleExpandedTuneLink", "(Ljava/lang/String;)V", "GetHandleExpandedTuneLink_Ljava_lang_String_Handler")]
		public virtual unsafe void HandleExpandedTuneLink(string p0)
		{
			if (id_handleExpandedTuneLink_Ljava_lang_String_ == IntPtr.Zero)
				id_handleExpandedTuneLink_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "handleExpandedTuneLink", "(Ljava/lang/String;)V");

			// The string argument is held as a local reference until the call returns and is then
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_handleExpandedTuneLink_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "handleExpandedTuneLink", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_handleFailedExpandedTuneLink_Ljava_lang_String_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of HandleFailedExpandedTuneLink.
		/// </summary>
		static Delegate GetHandleFailedExpandedTuneLink_Ljava_lang_String_Handler()
		{
			if (cb_handleFailedExpandedTuneLink_Ljava_lang_String_ == null)
				cb_handleFailedExpandedTuneLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_HandleFailedExpandedTuneLink_Ljava_lang_String_));
			return cb_handleFailedExpandedTuneLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the other single-string callbacks, ending in a call to
		/// HandleFailedExpandedTuneLink.
		/// </summary>
		static void n_HandleFailedExpandedTuneLink_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.HandleFailedExpandedTuneLink(p0);
		}

		static IntPtr id_handleFailedExpandedTuneLink_Ljava_lang_String_;
		[Register("handleFailedExpandedTuneLink", "(Ljava/lang/String;)V", "GetHandleFailedExpandedTuneLink_Ljava_lang_String_Handler")]
		public virtual unsafe void HandleFailedExpandedTuneLink(string p0)
		{
			if (id_handleFailedExpandedTuneLink_Ljava_lang_String_ == IntPtr.Zero)
				id_handleFailedExpandedTuneLink_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "handleFailedExpandedTuneLink", "(Ljava/lang/String;)V");

			// The argument's local reference is freed in finally whether the Java call completes
			// or throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_handleFailedExpandedTuneLink_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "handleFailedExpandedTuneLink", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_isTuneLink_Ljava_lang_String_;
		/// <summary>
		/// The delegate type returns bool, which JNI passes straight back to Java as the method's
		/// boolean result.
		/// </summary>
		static Delegate GetIsTuneLink_Ljava_lang_String_Handler()
		{
			if (cb_isTuneLink_Ljava_lang_String_ == null)
				cb_isTuneLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_IsTuneLink_Ljava_lang_String_));
			return cb_isTuneLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed override's answer for the converted string directly to the Java
		/// caller.
		/// </summary>
		static bool n_IsTuneLink_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return self.IsTuneLink(p0);
		}

		static IntPtr id_isTuneLink_Ljava_lang_String_;
		[Register("isTuneLink", "(Ljava/lang/String;)Z", "GetIsTuneLink_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsTuneLink(string p0)
		{
			if (id_isTuneLink_Ljava_lang_String_ == IntPtr.Zero)
				id_isTuneLink_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "isTuneLink", "(Ljava/lang/String;)Z");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				// Returning from inside try still runs the finally block, so the reference for p0
				// is deleted after the boolean result has been read.
				if (GetType() == ThresholdType)
					return JNIEnv.CallBooleanMethod(Handle, id_isTuneLink_Ljava_lang_String_, args);
				return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isTuneLink", "(Ljava/lang/String;)Z"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_registerCustomTuneLinkDomain_Ljava_lang_String_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of RegisterCustomTuneLinkDomain.
		/// </summary>
		static Delegate GetRegisterCustomTuneLinkDomain_Ljava_lang_String_Handler()
		{
			if (cb_registerCustomTuneLinkDomain_Ljava_lang_String_ == null)
				cb_registerCustomTuneLinkDomain_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegisterCustomTuneLinkDomain_Ljava_lang_String_));
			return cb_registerCustomTuneLinkDomain_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument without owning it and forwards it to the virtual method.
		/// </summary>
		static void n_RegisterCustomTuneLinkDomain_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.RegisterCustomTuneLinkDomain(p0);
		}

		static IntPtr id_registerCustomTuneLinkDomain_Ljava_lang_String_;
		[Register("registerCustomTuneLinkDomain", "(Ljava/lang/String;)V", "GetRegisterCustomTuneLinkDomain_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterCustomTuneLinkDomain(string p0)
		{
			if (id_registerCustomTuneLinkDomain_Ljava_lang_String_ == IntPtr.Zero)
				id_registerCustomTuneLinkDomain_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "registerCustomTuneLinkDomain", "(Ljava/lang/String;)V");

			// Same single-string pattern: create the local reference, call through the chosen
			// path, delete it in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_registerCustomTuneLinkDomain_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registerCustomTuneLinkDomain", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_;
		/// <summary>
		/// Builds the five-argument delegate: the JNI environment, this, and the three method
		/// parameters.
		/// </summary>
		static Delegate GetRequestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_Handler()
		{
			if (cb_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_ == null)
				cb_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_RequestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_));
			return cb_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_;
		}

		/// <summary>
		/// Context and IUrlRequester are resolved to managed objects with DoNotTransfer, since
		/// their references stay owned by the Java caller.
		/// </summary>
		static void n_RequestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			Context p1 = Java.Lang.Object.GetObject<Context>(native_p1, JniHandleOwnership.DoNotTransfer);
			IUrlRequester p2 = Java.Lang.Object.GetObject<IUrlRequester>(native_p2, JniHandleOwnership.DoNotTransfer);
			self.RequestDeferredDeeplink(p0, p1, p2);
		}

		static IntPtr id_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_;
		[Register("requestDeferredDeeplink", "(Ljava/lang/String;Landroid/content/Context;Lcom/tune/http/UrlRequester;)V", "GetRequestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_Handler")]
		public virtual unsafe void RequestDeferredDeeplink(string p0, Context p1, IUrlRequester p2)
		{
			const string signature = "(Ljava/lang/String;Landroid/content/Context;Lcom/tune/http/UrlRequester;)V";
			if (id_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_ == IntPtr.Zero)
				id_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_ = JNIEnv.GetMethodID(class_ref, "requestDeferredDeeplink", signature);

			// Only the string needs a new local reference; p1 and p2 are placed in the argument
			// array from the objects themselves, so native_p0 is the only reference deleted in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[3];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(p1);
				args[2] = new JValue(p2);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_requestDeferredDeeplink_Ljava_lang_String_Landroid_content_Context_Lcom_tune_http_UrlRequester_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "requestDeferredDeeplink", signature), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_setAndroidId_Ljava_lang_String_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of SetAndroidId.
		/// </summary>
		static Delegate GetSetAndroidId_Ljava_lang_String_Handler()
		{
			if (cb_setAndroidId_Ljava_lang_String_ == null)
				cb_setAndroidId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetAndroidId_Ljava_lang_String_));
			return cb_setAndroidId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument without owning it and forwards it to SetAndroidId.
		/// </summary>
		static void n_SetAndroidId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetAndroidId(p0);
		}

		static IntPtr id_setAndroidId_Ljava_lang_String_;
		[Register("setAndroidId", "(Ljava/lang/String;)V", "GetSetAndroidId_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAndroidId(string p0)
		{
			if (id_setAndroidId_Ljava_lang_String_ == IntPtr.Zero)
				id_setAndroidId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setAndroidId", "(Ljava/lang/String;)V");

			// The identifier string is passed as a local reference that is released once the call
			// returns.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setAndroidId_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setAndroidId", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_setFireAdvertisingId_Ljava_lang_String_I;
		/// <summary>
		/// The delegate carries the int parameter as a plain value, so the callback gets it with no
		/// conversion.
		/// </summary>
		static Delegate GetSetFireAdvertisingId_Ljava_lang_String_IHandler()
		{
			if (cb_setFireAdvertisingId_Ljava_lang_String_I == null)
				cb_setFireAdvertisingId_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_SetFireAdvertisingId_Ljava_lang_String_I));
			return cb_setFireAdvertisingId_Ljava_lang_String_I;
		}

		/// <summary>
		/// Only the string needs converting; p1 arrives as an int and is forwarded unchanged.
		/// </summary>
		static void n_SetFireAdvertisingId_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetFireAdvertisingId(p0, p1);
		}

		static IntPtr id_setFireAdvertisingId_Ljava_lang_String_I;
		[Register("setFireAdvertisingId", "(Ljava/lang/String;I)V", "GetSetFireAdvertisingId_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetFireAdvertisingId(string p0, int p1)
		{
			if (id_setFireAdvertisingId_Ljava_lang_String_I == IntPtr.Zero)
				id_setFireAdvertisingId_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "setFireAdvertisingId", "(Ljava/lang/String;I)V");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				// An int goes into the JValue by value and creates no reference, so only native_p0
				// needs deleting.
				args[1] = new JValue(p1);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setFireAdvertisingId_Ljava_lang_String_I, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFireAdvertisingId", "(Ljava/lang/String;I)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_setGoogleAdvertisingId_Ljava_lang_String_I;
		/// <summary>
		/// Same shape as the other string-and-int handler, for SetGoogleAdvertisingId.
		/// </summary>
		static Delegate GetSetGoogleAdvertisingId_Ljava_lang_String_IHandler()
		{
			if (cb_setGoogleAdvertisingId_Ljava_lang_String_I == null)
				cb_setGoogleAdvertisingId_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_SetGoogleAdvertisingId_Ljava_lang_String_I));
			return cb_setGoogleAdvertisingId_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string and passes the int straight through to the virtual method.
		/// </summary>
		static void n_SetGoogleAdvertisingId_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetGoogleAdvertisingId(p0, p1);
		}

		static IntPtr id_setGoogleAdvertisingId_Ljava_lang_String_I;
		[Register("setGoogleAdvertisingId", "(Ljava/lang/String;I)V", "GetSetGoogleAdvertisingId_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetGoogleAdvertisingId(string p0, int p1)
		{
			if (id_setGoogleAdvertisingId_Ljava_lang_String_I == IntPtr.Zero)
				id_setGoogleAdvertisingId_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "setGoogleAdvertisingId", "(Ljava/lang/String;I)V");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				// The int slot needs no cleanup; only the string's local reference is freed in
				// finally.
				args[1] = new JValue(p1);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setGoogleAdvertisingId_Ljava_lang_String_I, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setGoogleAdvertisingId", "(Ljava/lang/String;I)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		static Delegate cb_setListener_Lcom_tune_TuneDeeplinkListener_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of SetListener.
		/// </summary>
		static Delegate GetSetListener_Lcom_tune_TuneDeeplinkListener_Handler()
		{
			if (cb_setListener_Lcom_tune_TuneDeeplinkListener_ == null)
				cb_setListener_Lcom_tune_TuneDeeplinkListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetListener_Lcom_tune_TuneDeeplinkListener_));
			return cb_setListener_Lcom_tune_TuneDeeplinkListener_;
		}

		static void n_SetListener_Lcom_tune_TuneDeeplinkListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is wrapped as an ITuneDeeplinkListener without taking
			// ownership, since Java still holds it.
			ITuneDeeplinkListener p0 = Java.Lang.Object.GetObject<ITuneDeeplinkListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetListener(p0);
		}

		static IntPtr id_setListener_Lcom_tune_TuneDeeplinkListener_;
		[Register("setListener", "(Lcom/tune/TuneDeeplinkListener;)V", "GetSetListener_Lcom_tune_TuneDeeplinkListener_Handler")]
		public virtual unsafe void SetListener(ITuneDeeplinkListener p0)
		{
			if (id_setListener_Lcom_tune_TuneDeeplinkListener_ == IntPtr.Zero)
				id_setListener_Lcom_tune_TuneDeeplinkListener_ = JNIEnv.GetMethodID(class_ref, "setListener", "(Lcom/tune/TuneDeeplinkListener;)V");

			// No new local reference is created for the listener, so this method needs no
			// try/finally, unlike the string-taking members.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setListener_Lcom_tune_TuneDeeplinkListener_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setListener", "(Lcom/tune/TuneDeeplinkListener;)V"), args);
		}

//	==================
		static Delegate cb_setPackageName_Ljava_lang_String_;
		/// <summary>
		/// Cached delegate for Java calls into a managed override of SetPackageName.
		/// </summary>
		static Delegate GetSetPackageName_Ljava_lang_String_Handler()
		{
			if (cb_setPackageName_Ljava_lang_String_ == null)
				cb_setPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetPackageName_Ljava_lang_String_));
			return cb_setPackageName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the package name without owning the Java reference and forwards it to the
		/// virtual method.
		/// </summary>
		static void n_SetPackageName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TuneDeeplinker self = Java.Lang.Object.GetObject<TuneDeeplinker>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetPackageName(p0);
		}

		static IntPtr id_setPackageName_Ljava_lang_String_;
		[Register("setPackageName", "(Ljava/lang/String;)V", "GetSetPackageName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPackageName(string p0)
		{
			if (id_setPackageName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPackageName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPackageName", "(Ljava/lang/String;)V");

			// The package name is held as a local reference for the duration of the call and
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try {
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_setPackageName_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPackageName", "(Ljava/lang/String;)V"), args);
			} finally {
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

//	==================
		ITuneDeeplinkListenerImplementor __CreateITuneDeeplinkListenerImplementor()
		{
			// Builds a listener implementor bound to this instance; within this class it is only
			// created here and never passed to SetListener.
			return new ITuneDeeplinkListenerImplementor(this);
		}
	}
}
