/*
 * Wraps an existing Java CBInPlay object so C# code can read its app icon, app name and location,
 * and can call click and show on it. Every shown member follows the same path. It resolves the
 * Java class once through class_ref and looks up the JNI method ID on first use, caching it in a
 * static field. It then invokes the method on this object's Handle and turns the returned local
 * reference into a managed value. Instances come only from the internal handle constructor, so
 * managed code receives them from elsewhere rather than creating them.
 */
using System;
using Android.Runtime;


namespace Com.Renratec.Sdk.InPlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']"
	[global::Android.Runtime.Register ("com/renratec/sdk/InPlay/CBInPlay", DoNotGenerateAcw=true)]
	public sealed class CBInPlay : global::Java.Lang.Object {
	
		/// <summary>
		/// Cached reference to the Java class. FindClass fills it on the first call and returns the
		/// stored value afterwards, so later lookups skip the class search.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/InPlay/CBInPlay", ref java_class_handle);
			}
		}

		internal CBInPlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CBInPlay); }
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first read of AppIcon. JNI method IDs stay valid while the
		/// class is loaded, so one lookup serves every later call.
		/// </summary>
		static IntPtr id_getAppIcon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']/method[@name='getAppIcon' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Bitmap AppIcon {
			[Register ("getAppIcon", "()Landroid/graphics/Bitmap;", "GetGetAppIconHandler")]
			get {
				// Two threads racing here both obtain the same ID, so the repeated store does no
				// harm.
				if (id_getAppIcon == IntPtr.Zero)
					id_getAppIcon = JNIEnv.GetMethodID (class_ref, "getAppIcon", "()Landroid/graphics/Bitmap;");
				try {
					// TransferLocalRef hands the returned local reference to GetObject, which
					// takes over releasing it. A null Java result comes back as a null Bitmap.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getAppIcon), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getAppName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']/method[@name='getAppName' and count(parameter)=0]"
		public unsafe string AppName {
			[Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
			get {
				if (id_getAppName == IntPtr.Zero)
					id_getAppName = JNIEnv.GetMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
				try {
					// GetString copies the Java string into a managed string and releases the
					// local reference. A null Java string gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppName), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']/method[@name='getLocation' and count(parameter)=0]"
		public unsafe string Location {
			[Register ("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Ljava/lang/String;");
				try {
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_a_Landroid_graphics_Bitmap_;

		static IntPtr id_a_Ljava_lang_String_;

		static IntPtr id_b_Ljava_lang_String_;

		static IntPtr id_cacheInPlay_Ljava_lang_String_;

		static IntPtr id_click;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']/method[@name='click' and count(parameter)=0]"
		[Register ("click", "()V", "")]
		public unsafe void Click ()
		{
			// GetMethodID must be given the same name and signature ("()V") as the Register
			// attribute above. A mismatch fails at the first call, not at build time.
			if (id_click == IntPtr.Zero)
				id_click = JNIEnv.GetMethodID (class_ref, "click", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_click);
			} finally {
			}
		}

		static IntPtr id_getInPlay_Ljava_lang_String_;

		static IntPtr id_hasInPlay_Ljava_lang_String_;

		static IntPtr id_show;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.InPlay']/class[@name='CBInPlay']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "")]
		public unsafe void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_show);
			} finally {
			}
		}

	}
}
