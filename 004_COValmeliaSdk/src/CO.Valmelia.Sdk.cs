/*
 * Exposes three Java classes to managed code through JNI: an asset-loading singleton, a result
 * enum with three named constants, and an exception carrying an error code and a list of messages.
 * Each wrapper finds its Java class lazily through a cached class handle and caches each method or
 * field ID on first use. Calls convert arguments into JNI values, and returned local references
 * become managed wrappers that take ownership of them. Overridable methods also get a static
 * native callback, named by the third argument of their Register attribute, so Java can reach a
 * managed subclass's override. These static caches are shared by every instance of each wrapper.
 */
using System;
using System.Text;
using Android.Runtime;

namespace CO.Valmelia.Sdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveAssetsContext", DoNotGenerateAcw=true)]
	public partial class RaveAssetsContext : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for co/ravesocial/sdk/RaveAssetsContext; it stays zero until
		/// class_ref first runs, and the `new` keeps it separate from the base class's own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call and returns
		/// the cached value afterwards, so every lookup in this class goes through this property
		/// rather than reading the field directly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/RaveAssetsContext", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; ResetCachedResources compares GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAssetsContext); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat the given reference.
		/// Being protected, it creates no new Java instance, and Instance is the public way to
		/// obtain one.
		/// </summary>
		protected RaveAssetsContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for getInstance, zero until Instance is first read.
		/// </summary>
		static IntPtr id_getInstance;
		public static unsafe global::CO.Valmelia.Sdk.RaveAssetsContext Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lco/ravesocial/sdk/RaveAssetsContext;", "GetGetInstanceHandler")]
			get {
				// The ID stays valid while the class is loaded, so the lookup runs once and later
				// reads reuse it.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lco/ravesocial/sdk/RaveAssetsContext;");
				try {
					// TransferLocalRef hands the local reference from the static call to the
					// wrapper, which releases it; if getInstance returns null, GetObject gives
					// null.
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache that GetGetFile_..._Handler fills once through JNINativeWrapper, so Java
		/// can call a managed override of GetFile.
		/// </summary>
		static Delegate cb_getFile_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_getFile_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetGetFile_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getFile_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getFile_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFile_Landroid_content_Context_Ljava_lang_String_);
			return cb_getFile_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java when a managed subclass overrides GetFile. The incoming references
		/// belong to the Java caller, hence DoNotTransfer; the managed Stream is adapted into a
		/// Java InputStream and returned as a new local reference for Java to take over.
		/// </summary>
		static IntPtr n_GetFile_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetFile (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Java takes a Context and a String and returns an InputStream; the managed side returns a
		/// System.IO.Stream that reads through that Java stream.
		/// </summary>
		[Register ("getFile", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/InputStream;", "GetGetFile_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream GetFile (global::Android.Content.Context p0, string p1)
		{
			if (id_getFile_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getFile_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFile", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/InputStream;");
			// NewString makes a local reference to a Java copy of p1; the finally below deletes it
			// so repeated calls don't build up local references, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// JValue(p0) passes the Context's existing handle without a new reference, so only
				// native_p1 needs cleanup.
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getFile_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				// InputStreamInvoker takes ownership of the returned local reference and exposes
				// it as a Stream whose reads go to the Java stream.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback cache for getFont; its delegate type carries an extra int for the third Java
		/// argument.
		/// </summary>
		static Delegate cb_getFont_Landroid_content_Context_Ljava_lang_String_I;
		static IntPtr id_getFont_Landroid_content_Context_Ljava_lang_String_I;
		static Delegate GetGetFont_Landroid_content_Context_Ljava_lang_String_IHandler ()
		{
			if (cb_getFont_Landroid_content_Context_Ljava_lang_String_I == null)
				cb_getFont_Landroid_content_Context_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetFont_Landroid_content_Context_Ljava_lang_String_I);
			return cb_getFont_Landroid_content_Context_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same pattern as the GetFile callback; the int p2 passes through unchanged since
		/// primitives need no JNI conversion, and the Typeface result goes back as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetFont_Landroid_content_Context_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFont (p0, p1, p2));
			return __ret;
		}

		[Register ("getFont", "(Landroid/content/Context;Ljava/lang/String;I)Landroid/graphics/Typeface;", "GetGetFont_Landroid_content_Context_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Android.Graphics.Typeface GetFont (global::Android.Content.Context p0, string p1, int p2)
		{
			if (id_getFont_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_getFont_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getFont", "(Landroid/content/Context;Ljava/lang/String;I)Landroid/graphics/Typeface;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments go in the order of the Java descriptor (Context, String, int); a
				// different order would not match the method ID.
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getFont_Landroid_content_Context_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
				// The Typeface wrapper takes over the returned local reference; a null result
				// stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getImage_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_getImage_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetGetImage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getImage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getImage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImage_Landroid_content_Context_Ljava_lang_String_);
			return cb_getImage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed GetImage override; the returned Drawable is handed back
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetImage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImage (p0, p1));
			return __ret;
		}

		[Register ("getImage", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "GetGetImage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.Drawable GetImage (global::Android.Content.Context p0, string p1)
		{
			if (id_getImage_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getImage_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getImage", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/drawable/Drawable;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getImage_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				// The Drawable wrapper owns the returned reference and releases it when disposed
				// or collected.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_getString_Landroid_content_Context_Ljava_lang_CharSequence_;
		static IntPtr id_getString_Landroid_content_Context_Ljava_lang_CharSequence_;
		static Delegate GetGetString_Landroid_content_Context_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_getString_Landroid_content_Context_Ljava_lang_CharSequence_ == null)
				cb_getString_Landroid_content_Context_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Landroid_content_Context_Ljava_lang_CharSequence_);
			return cb_getString_Landroid_content_Context_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Unlike the string-based callbacks, p1 arrives as a CharSequence and is wrapped as
		/// ICharSequence rather than copied into a managed string; the result is converted back
		/// through CharSequence.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetString_Landroid_content_Context_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ICharSequence p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.GetStringFormatted (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Bound to Java getString(Context, CharSequence) and works on ICharSequence in both
		/// directions; the plain-string overload GetString below is built on it.
		/// </summary>
		[Register ("getString", "(Landroid/content/Context;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;", "GetGetString_Landroid_content_Context_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence GetStringFormatted (global::Android.Content.Context p0, global::Java.Lang.ICharSequence p1)
		{
			if (id_getString_Landroid_content_Context_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_getString_Landroid_content_Context_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "getString", "(Landroid/content/Context;Ljava/lang/CharSequence;)Ljava/lang/CharSequence;");
			// CharSequence.ToLocalJniHandle yields a local reference for p1, deleted in the
			// finally just like the NewString handles elsewhere.
			IntPtr native_p1 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p1);
			try {
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getString_Landroid_content_Context_Ljava_lang_CharSequence_, new JValue (p0), new JValue (native_p1));
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		public string GetString (global::Android.Content.Context p0, string p1)
		{
			// Wraps p1 in a Java.Lang.String so it can pass as an ICharSequence; a null p1 stays
			// null and is passed through as null.
			global::Java.Lang.String native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			global::Java.Lang.ICharSequence __result = GetStringFormatted (p0, native_p1);
			// Dispose releases the temporary wrapper's Java reference right away instead of
			// waiting for garbage collection.
			if (native_p1 != null)
				native_p1.Dispose ();
			// Converts back to a managed string: for GetString(ctx, "title"), "title" becomes a
			// Java.Lang.String, GetStringFormatted returns the ICharSequence that getString
			// produced, and its ToString() is the result; a null Java result gives null.
			return __result == null ? null : __result.ToString ();
		}

		static Delegate cb_loadImage_Landroid_content_Context_Ljava_lang_String_;
		static IntPtr id_loadImage_Landroid_content_Context_Ljava_lang_String_;
		static Delegate GetLoadImage_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_loadImage_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_loadImage_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadImage_Landroid_content_Context_Ljava_lang_String_);
			return cb_loadImage_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for a managed LoadImage override; the Bitmap result is returned as a
		/// local reference.
		/// </summary>
		static IntPtr n_LoadImage_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LoadImage (p0, p1));
			return __ret;
		}

		/// <summary>
		/// Returns the Java Bitmap wrapped for managed use; the wrapper takes over the returned
		/// local reference.
		/// </summary>
		[Register ("loadImage", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetLoadImage_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap LoadImage (global::Android.Content.Context p0, string p1)
		{
			if (id_loadImage_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_loadImage_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "loadImage", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_loadImage_Landroid_content_Context_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// resetCachedResources has no arguments and no result, so its callback is an Action taking
		/// only the environment and the instance.
		/// </summary>
		static Delegate cb_resetCachedResources;
		static IntPtr id_resetCachedResources;
		static Delegate GetResetCachedResourcesHandler ()
		{
			if (cb_resetCachedResources == null)
				cb_resetCachedResources = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetCachedResources);
			return cb_resetCachedResources;
		}

		/// <summary>
		/// Java entry point for a managed ResetCachedResources override; it only resolves the
		/// wrapper and forwards the call.
		/// </summary>
		static void n_ResetCachedResources (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.RaveAssetsContext __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveAssetsContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetCachedResources ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext']/method[@name='resetCachedResources' and count(parameter)=0]"
		[Register ("resetCachedResources", "()V", "GetResetCachedResourcesHandler")]
		public virtual void ResetCachedResources ()
		{
			if (id_resetCachedResources == IntPtr.Zero)
				id_resetCachedResources = JNIEnv.GetMethodID (class_ref, "resetCachedResources", "()V");
			try {

				// For an object whose type is exactly RaveAssetsContext a normal virtual call is
				// made. For a managed subclass the Java method is called non-virtually on
				// ThresholdClass, because virtual dispatch would reach the Java-side override,
				// which routes back to the managed override, so a base call from that override
				// would loop. That path looks its method ID up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetCachedResources);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetCachedResources", "()V"));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext$FileInfo']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveAssetsContext$FileInfo", DoNotGenerateAcw=true)]
		public sealed class FileInfo : global::Java.Lang.Object {
			/// <summary>
			/// Binds no members; the internal constructor means instances only come from existing
			/// Java handles.
			/// </summary>
			internal FileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext$FileLoadingResult']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveAssetsContext$FileLoadingResult", DoNotGenerateAcw=true)]
		public sealed class FileLoadingResult : global::Java.Lang.Object {
			/// <summary>
			/// Like FileInfo, a member-less wrapper obtainable only from an existing Java handle.
			/// </summary>
			internal FileLoadingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext$ScaleInfo']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveAssetsContext$ScaleInfo", DoNotGenerateAcw=true)]
		public sealed class ScaleInfo : global::Java.Lang.Object {
			/// <summary>
			/// Member-less wrapper, constructed only around an existing Java handle.
			/// </summary>
			internal ScaleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveAssetsContext$SuffixInfo']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveAssetsContext$SuffixInfo", DoNotGenerateAcw=true)]
		public sealed class SuffixInfo : global::Java.Lang.Object {
			/// <summary>
			/// Member-less wrapper, constructed only around an existing Java handle.
			/// </summary>
			internal SuffixInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveCallbackResult']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveCallbackResult", DoNotGenerateAcw=true)]
	public sealed class RaveCallbackResult : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID for RESULT_CANCELED, filled on the first read of ResultCanceled.
		/// </summary>
		static IntPtr RESULT_CANCELED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveCallbackResult']/field[@name='RESULT_CANCELED']"
		[Register ("RESULT_CANCELED")]
		public static global::CO.Valmelia.Sdk.RaveCallbackResult ResultCanceled {
			// Only the field ID is cached: each read fetches the static field from Java again, and
			// the returned local reference is handed to the wrapper.
			get {
				if (RESULT_CANCELED_jfieldId == IntPtr.Zero)
					RESULT_CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESULT_CANCELED", "Lco/ravesocial/sdk/RaveCallbackResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, RESULT_CANCELED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveCallbackResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RESULT_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveCallbackResult']/field[@name='RESULT_ERROR']"
		[Register ("RESULT_ERROR")]
		public static global::CO.Valmelia.Sdk.RaveCallbackResult ResultError {
			// Same lookup as ResultCanceled, for RESULT_ERROR.
			get {
				if (RESULT_ERROR_jfieldId == IntPtr.Zero)
					RESULT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESULT_ERROR", "Lco/ravesocial/sdk/RaveCallbackResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, RESULT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveCallbackResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RESULT_SUCCESSFUL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveCallbackResult']/field[@name='RESULT_SUCCESSFUL']"
		[Register ("RESULT_SUCCESSFUL")]
		public static global::CO.Valmelia.Sdk.RaveCallbackResult ResultSuccessful {
			// Same lookup as ResultCanceled, for RESULT_SUCCESSFUL.
			get {
				if (RESULT_SUCCESSFUL_jfieldId == IntPtr.Zero)
					RESULT_SUCCESSFUL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESULT_SUCCESSFUL", "Lco/ravesocial/sdk/RaveCallbackResult;");
				IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, RESULT_SUCCESSFUL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveCallbackResult> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Class reference for co/ravesocial/sdk/RaveCallbackResult, used by the three field
		/// getters and Values; it is filled on first use.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/RaveCallbackResult", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCallbackResult); }
		}

		/// <summary>
		/// Internal, so values of this type only come from Java, through the static properties or
		/// Values.
		/// </summary>
		internal RaveCallbackResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Filled on the first call to Values.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveCallbackResult']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lco/ravesocial/sdk/RaveCallbackResult;", "")]
		public static unsafe global::CO.Valmelia.Sdk.RaveCallbackResult[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/ravesocial/sdk/RaveCallbackResult;");
			try {
				// values() returns a Java array; GetArray copies its elements into a new managed
				// array of RaveCallbackResult wrappers and takes over the array's local reference.
				return (global::CO.Valmelia.Sdk.RaveCallbackResult[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.RaveCallbackResult));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveException']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/RaveException", DoNotGenerateAcw=true)]
	public class RaveException : global::Java.Lang.Exception {

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveException']/field[@name='ERROR_CODE_NO_NETWORK']"
		[Register ("ERROR_CODE_NO_NETWORK")]
		public const int ErrorCodeNoNetwork = (int) 3;
		/// <summary>
		/// Class reference for co/ravesocial/sdk/RaveException, cached on first use by class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/RaveException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveException); }
		}

		/// <summary>
		/// Wraps a Java exception object that already exists; transfer decides what happens to the
		/// given reference.
		/// </summary>
		protected RaveException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_IarrayLjava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
		static IntPtr id_ctor_Ljava_lang_Throwable_;

		static Delegate cb_getErrorCode;
		static IntPtr id_getErrorCode;
		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		/// <summary>
		/// Java entry point for a managed ErrorCode override; the int result returns directly with
		/// no conversion.
		/// </summary>
		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.RaveException __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}

		/// <summary>
		/// Reads the code from the Java object on each access; it can be compared with
		/// ErrorCodeNoNetwork, a C# const copied into calling code when they compile.
		/// </summary>
		public virtual unsafe int ErrorCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveException']/method[@name='getErrorCode' and count(parameter)=0]"
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				if (id_getErrorCode == IntPtr.Zero)
					id_getErrorCode = JNIEnv.GetMethodID (class_ref, "getErrorCode", "()I");
				try {

					// Same choice as ResetCachedResources: for a managed subclass the Java
					// getErrorCode is called non-virtually so an override calling base.ErrorCode
					// does not dispatch back into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getErrorCode);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getErrorCode", "()I"));
				} finally {
				}
			}
		}

		static IntPtr id_createErrorString_IarrayLjava_lang_String_;
		static IntPtr id_exception_ILjava_lang_String_;
		static IntPtr id_exception_IarrayLjava_lang_String_;
		static IntPtr id_exception_Ljava_lang_String_;
		static IntPtr id_exception_arrayLjava_lang_String_;

		static Delegate cb_getMessages;
		static IntPtr id_getMessages;
		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessages);
			return cb_getMessages;
		}

		/// <summary>
		/// Java entry point for a managed GetMessages override.
		/// </summary>
		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.RaveException __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.RaveException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed override's result and returns it as
			// a local reference for the Java caller.
			return JNIEnv.NewArray (__this.GetMessages ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk']/class[@name='RaveException']/method[@name='getMessages' and count(parameter)=0]"
		[Register ("getMessages", "()[Ljava/lang/String;", "GetGetMessagesHandler")]
		public virtual unsafe string[] GetMessages ()
		{
			if (id_getMessages == IntPtr.Zero)
				id_getMessages = JNIEnv.GetMethodID (class_ref, "getMessages", "()[Ljava/lang/String;");
			try {

				// GetArray copies the Java String[] into a new string[] and releases its local
				// reference; the non-virtual path below serves managed subclasses, for the same
				// reason as in ErrorCode.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMessages), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessages", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
