/*
 * Lets C# code use the Java WalletFragmentOptions class and its nested Builder through JNI. Every
 * member that calls into Java first looks up the field or method ID it needs and stores it in a
 * static IntPtr. Later calls reuse that ID against either the wrapped Java instance (Handle) or
 * the class reference. Java objects that come back are wrapped with GetObject and
 * TransferLocalRef, so the wrapper takes over the local reference. A typical flow is NewBuilder,
 * then chained Builder setters, then Build, and finally reading values back through Environment,
 * FragmentStyle, Mode and Theme.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Wallet.Fragment {
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragmentOptions", DoNotGenerateAcw=true)]
	public sealed class WalletFragmentOptions : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle; it is passed by ref to JNIEnv.FindClass so the lookup can
		/// fill it on first use and reuse it afterward. The `new` modifier hides the base class
		/// member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every method and field ID in this class is resolved against this class
				// reference, so it must point at WalletFragmentOptions and not at a base or nested
				// class.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragmentOptions", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for use by the base Java.Lang.Object
		/// machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; both must name the same bound class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WalletFragmentOptions); }
		}

		/// <summary>
		/// Only wraps an existing Java reference, and `transfer` says who owns the handle. With no
		/// public constructor, instances come from A, Builder.Build or GetObject.
		/// </summary>
		internal WalletFragmentOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until Creator is first read or written; the getter and setter share it, so
		/// whichever runs first does the lookup.
		/// </summary>
		static IntPtr CREATOR_jfieldId;

		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// The descriptor must match the Java field's declared type exactly, or
				// GetStaticFieldID finds no field.
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper instead of leaving it for the caller to delete.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The value becomes a temporary local handle that SetStaticField copies into the
				// Java static field. That handle is then deleted, because the field keeps its own
				// reference and the local one would otherwise stay until the JNI frame ends.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		static IntPtr id_Q_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='Q' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("Q", "(Landroid/content/Context;)V", "")]
		public void Q (global::Android.Content.Context p0)
		{
			// Resolved against class_ref with the exact JNI signature, so an overload with
			// different parameters would need its own ID field.
			if (id_Q_Landroid_content_Context_ == IntPtr.Zero)
				id_Q_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "Q", "(Landroid/content/Context;)V");
			// Calls the Java method Q on this instance, with the Context wrapped as a JValue;
			// nothing comes back.
			JNIEnv.CallVoidMethod (Handle, id_Q_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_a_Landroid_content_Context_Landroid_util_AttributeSet_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='a' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register ("a", "(Landroid/content/Context;Landroid/util/AttributeSet;)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;", "")]
		public static global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions A (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
		{
			// Uses GetStaticMethodID because Java method a is static, and a static method must be
			// called on the class rather than on an instance.
			if (id_a_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_a_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Landroid/content/Context;Landroid/util/AttributeSet;)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;");
			// The call goes to class_ref, not Handle, so no WalletFragmentOptions instance is
			// needed; the returned Java object is wrapped as a new WalletFragmentOptions.
			global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getEnvironment;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='getEnvironment' and count(parameter)=0]"
		public int Environment {
			[global::Android.Runtime.Register ("getEnvironment", "()I", "GetGetEnvironmentHandler")]
			get {
				// Only the method ID is cached. The int itself is fetched from Java on every read,
				// so each access crosses JNI and reflects the Java object's current value.
				if (id_getEnvironment == IntPtr.Zero)
					id_getEnvironment = JNIEnv.GetMethodID (class_ref, "getEnvironment", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getEnvironment);
			}
		}

		static IntPtr id_getFragmentStyle;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='getFragmentStyle' and count(parameter)=0]"
		public global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentStyle FragmentStyle {
			[global::Android.Runtime.Register ("getFragmentStyle", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "GetGetFragmentStyleHandler")]
			get {
				if (id_getFragmentStyle == IntPtr.Zero)
					id_getFragmentStyle = JNIEnv.GetMethodID (class_ref, "getFragmentStyle", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
				// Wraps the returned Java object as a WalletFragmentStyle, taking ownership of the
				// local reference JNI returned.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_getFragmentStyle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getMode;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='getMode' and count(parameter)=0]"
		public int Mode {
			[global::Android.Runtime.Register ("getMode", "()I", "GetGetModeHandler")]
			get {
				// Same lazy lookup as Environment, but with its own ID field, because each Java
				// method has a distinct ID.
				if (id_getMode == IntPtr.Zero)
					id_getMode = JNIEnv.GetMethodID (class_ref, "getMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMode);
			}
		}

		static IntPtr id_getTheme;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='getTheme' and count(parameter)=0]"
		public int Theme {
			[global::Android.Runtime.Register ("getTheme", "()I", "GetGetThemeHandler")]
			get {
				// Theme is read fresh from Java on every access, like Mode and Environment.
				if (id_getTheme == IntPtr.Zero)
					id_getTheme = JNIEnv.GetMethodID (class_ref, "getTheme", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTheme);
			}
		}

		static IntPtr id_newBuilder;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='newBuilder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newBuilder", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
		public static new global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder NewBuilder ()
		{
			// A static lookup, because newBuilder is a static Java method reached through
			// class_ref.
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
			// This is the entry point for building options: chain Builder setters on the result,
			// then call Build.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_describeContents;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Passes through whatever int the Java describeContents returns, with no conversion.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, int p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// Writes this object's Java state into the given Parcel; p1 is passed through
			// unchanged as the Java int flags argument.
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// A separate wrapper for the nested Java class WalletFragmentOptions$Builder, with its own
		/// class handle and method IDs.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref, so inside Builder every ID lookup targets the $Builder
			/// class. Using the outer reference would search the wrong Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			static IntPtr id_build;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions Build ()
			{
				// Builds the options object on the Java side and wraps the result, so the returned
				// WalletFragmentOptions reads whatever values the builder held at that moment.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setEnvironment_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='setEnvironment' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setEnvironment", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder SetEnvironment (int p0)
			{
				if (id_setEnvironment_I == IntPtr.Zero)
					id_setEnvironment_I = JNIEnv.GetMethodID (class_ref, "setEnvironment", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
				// Returns a Builder wrapper around the reference Java hands back, so calls chain,
				// as in NewBuilder().SetEnvironment(e).SetMode(m).Build().
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setEnvironment_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setFragmentStyle_Lcom_google_android_gms_wallet_fragment_WalletFragmentStyle_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='setFragmentStyle' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.wallet.fragment.WalletFragmentStyle']]"
			[global::Android.Runtime.Register ("setFragmentStyle", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder SetFragmentStyle (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentStyle p0)
			{
				// This overload takes a WalletFragmentStyle object. The int overload below has a
				// different JNI signature and keeps its own ID, since a method ID is tied to one
				// signature.
				if (id_setFragmentStyle_Lcom_google_android_gms_wallet_fragment_WalletFragmentStyle_ == IntPtr.Zero)
					id_setFragmentStyle_Lcom_google_android_gms_wallet_fragment_WalletFragmentStyle_ = JNIEnv.GetMethodID (class_ref, "setFragmentStyle", "(Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
				global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFragmentStyle_Lcom_google_android_gms_wallet_fragment_WalletFragmentStyle_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setFragmentStyle_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='setFragmentStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setFragmentStyle", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder SetFragmentStyle (int p0)
			{
				// The int overload sends p0 straight to Java's setFragmentStyle(int) as a plain
				// int.
				if (id_setFragmentStyle_I == IntPtr.Zero)
					id_setFragmentStyle_I = JNIEnv.GetMethodID (class_ref, "setFragmentStyle", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFragmentStyle_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setMode_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='setMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setMode", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder SetMode (int p0)
			{
				// Same pattern as the other setters: look up the ID once, call it on Handle, and
				// wrap the returned Builder.
				if (id_setMode_I == IntPtr.Zero)
					id_setMode_I = JNIEnv.GetMethodID (class_ref, "setMode", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMode_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setTheme_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentOptions.Builder']/method[@name='setTheme' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTheme", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder SetTheme (int p0)
			{
				if (id_setTheme_I == IntPtr.Zero)
					id_setTheme_I = JNIEnv.GetMethodID (class_ref, "setTheme", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentOptions$Builder;");
				// Like SetMode, it returns a Builder wrapper so further setters can chain before
				// Build.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragmentOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTheme_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder instances exist only by wrapping a Java reference, normally the one returned
			/// from NewBuilder or from a setter.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
