/*
 * Exposes a Java ad request object and its nested builder to C# through JNI. Managed code builds a
 * request with PublisherAdRequest.Builder, calls Build, and then reads targeting values from the
 * request. Most members follow one path: look up and cache a JNI class, field or method ID on
 * first use, call into Java on the wrapper's Handle, and wrap the returned local reference as a
 * managed object or string that takes ownership of it. The shared state is the static class
 * handles and ID fields, filled lazily and reused by every instance. Builder methods return a
 * Builder, so setters can be chained before Build.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.DoubleClick {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/PublisherAdRequest", DoNotGenerateAcw=true)]
	public sealed class PublisherAdRequest : global::Java.Lang.Object {
	
		/// <summary>
		/// Holds the Java class reference once class_ref has resolved it. It starts as IntPtr.Zero
		/// and is passed by ref, so JNIEnv.FindClass fills it on the first lookup and reuses it
		/// afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. Every field and method ID below is looked up
		/// against this class, so the name must match the Java class exactly or each lookup fails
		/// at run time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/PublisherAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, which the Java.Lang.Object base class reads
		/// when working with this instance's Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PublisherAdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer tells the base
		/// class whether it takes over the given reference. GetObject&lt;PublisherAdRequest&gt; in
		/// Build below produces wrappers of this kind.
		/// </summary>
		internal PublisherAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The error codes are C# constants that mirror Java static fields, so their values are
		/// compiled into calling code and never read from Java at run time; the Register attribute
		/// keeps the link to the Java field name.
		/// </summary>
		[Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const int ErrorCodeInternalError = (int) 0;

		[Register ("ERROR_CODE_INVALID_REQUEST")]
		public const int ErrorCodeInvalidRequest = (int) 1;

		[Register ("ERROR_CODE_NETWORK_ERROR")]
		public const int ErrorCodeNetworkError = (int) 2;

		[Register ("ERROR_CODE_NO_FILL")]
		public const int ErrorCodeNoFill = (int) 3;

		/// <summary>
		/// Caches the JNI field ID of the Java static string field. IntPtr.Zero means it has not
		/// been looked up yet, and whichever accessor below runs first fills it in.
		/// </summary>
		static IntPtr DEVICE_ID_EMULATOR_jfieldId;

		/// <summary>
		/// Unlike the int constants, this is a Java static string field, so each get and set
		/// crosses into Java and sees the live value rather than one fixed at compile time.
		/// </summary>
		[Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			get {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// GetStaticObjectField returns a local reference. Passing TransferLocalRef lets
				// GetString convert it to a C# string and release that reference, so repeated
				// reads do not pile up local references.
				var __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because it may run before the getter ever
				// has.
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// NewString makes a Java string as a local reference that this method owns.
				IntPtr native_value =  JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_ID_EMULATOR_jfieldId, native_value);
				// Once SetStaticField has run, the static field refers to the Java string itself,
				// so the local reference is deleted at once without affecting the stored value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Gender values are plain ints, not an enum: SetGender below forwards any int to Java
		/// without checking it against these three.
		/// </summary>
		[Register ("GENDER_FEMALE")]
		public const int GenderFemale = (int) 2;

		[Register ("GENDER_MALE")]
		public const int GenderMale = (int) 1;

		[Register ("GENDER_UNKNOWN")]
		public const int GenderUnknown = (int) 0;
		/// <summary>
		/// Cached method ID for getBirthday. Like every id_ field here it starts as IntPtr.Zero and
		/// is resolved against class_ref the first time its member runs.
		/// </summary>
		static IntPtr id_getBirthday;
		public global::Java.Util.Date Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				// The zero check means the JNI lookup by name and signature happens on the first
				// call; later calls on any instance reuse the stored ID.
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				// CallObjectMethod invokes getBirthday on this object's Handle and returns a local
				// reference. GetObject wraps it as a Java.Util.Date and takes over that reference
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getContentUrl;
		public string ContentUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getContentUrl' and count(parameter)=0]"
			[Register ("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
			get {
				if (id_getContentUrl == IntPtr.Zero)
					id_getContentUrl = JNIEnv.GetMethodID (class_ref, "getContentUrl", "()Ljava/lang/String;");
				// The Java string comes back as a local reference that GetString turns into a C#
				// string and releases.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGender;
		public int Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getGender' and count(parameter)=0]"
			[Register ("getGender", "()I", "GetGetGenderHandler")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()I");
				// Returns the raw int from Java with no mapping; compare it with the GenderMale,
				// GenderFemale and GenderUnknown constants declared above.
				return JNIEnv.CallIntMethod  (Handle, id_getGender);
			}
		}

		static IntPtr id_getKeywords;
		public global::System.Collections.Generic.ICollection<string> Keywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getKeywords' and count(parameter)=0]"
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				// The Java Set is handed to JavaSet<string>, which takes over the local reference
				// and exposes the keywords through ICollection<string>.
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getLocation;
		public global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// Same wrapping as Birthday, but the result is an Android Location.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getManualImpressionsEnabled;
		public bool ManualImpressionsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getManualImpressionsEnabled' and count(parameter)=0]"
			[Register ("getManualImpressionsEnabled", "()Z", "GetGetManualImpressionsEnabledHandler")]
			get {
				if (id_getManualImpressionsEnabled == IntPtr.Zero)
					id_getManualImpressionsEnabled = JNIEnv.GetMethodID (class_ref, "getManualImpressionsEnabled", "()Z");
				// A Java boolean result maps directly to bool through CallBooleanMethod, so there
				// is no reference to release.
				return JNIEnv.CallBooleanMethod  (Handle, id_getManualImpressionsEnabled);
			}
		}

		static IntPtr id_getPublisherProvidedId;
		public string PublisherProvidedId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getPublisherProvidedId' and count(parameter)=0]"
			[Register ("getPublisherProvidedId", "()Ljava/lang/String;", "GetGetPublisherProvidedIdHandler")]
			get {
				if (id_getPublisherProvidedId == IntPtr.Zero)
					id_getPublisherProvidedId = JNIEnv.GetMethodID (class_ref, "getPublisherProvidedId", "()Ljava/lang/String;");
				// Read the same way as ContentUrl: GetString converts the local string reference
				// and releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPublisherProvidedId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for getCustomEventExtrasBundle, whose only argument is a Java Class
		/// object passed to Java unchanged.
		/// </summary>
		static IntPtr id_getCustomEventExtrasBundle_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getCustomEventExtrasBundle' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetCustomEventExtrasBundle (global::Java.Lang.Class p0)
		{
			if (id_getCustomEventExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getCustomEventExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			// new JValue(p0) carries the Class object's Java handle. GetObject wraps the returned
			// Bundle and takes the local reference.
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getCustomEventExtrasBundle_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends com.google.android.gms.ads.mediation.NetworkExtras>']]"
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;", "")]
		public global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
		{
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;");
			// The result is typed as plain Java.Lang.Object, not INetworkExtras, so callers that
			// need the interface must convert it themselves, for example with JavaCast.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtrasBundle_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='getNetworkExtrasBundle' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetNetworkExtrasBundle (global::Java.Lang.Class p0)
		{
			if (id_getNetworkExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			// Same call shape as GetCustomEventExtrasBundle, against getNetworkExtrasBundle.
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getNetworkExtrasBundle_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_isTestDevice_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest']/method[@name='isTestDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "")]
		public bool IsTestDevice (global::Android.Content.Context p0)
		{
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			// The Context is passed by its Java handle, and the boolean answer comes straight from
			// the Java method.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
	
			/// <summary>
			/// Builder keeps its own class handle, separate from the outer class's
			/// java_class_handle.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Inside Builder this class_ref names the Java Builder class, so every method ID in
			/// the nested class is looked up against the Builder rather than the request class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder", ref java_class_handle);
				}
			}
	
			/// <summary>
			/// Builder's overrides report its own Java class and managed type, not the outer
			/// request's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PublisherAdRequest.Builder); }
			}
	
			/// <summary>
			/// Wraps a Java Builder that already exists, such as the one each builder method
			/// returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java no-argument constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/constructor[@name='PublisherAdRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call starts with no Java object. A nonzero Handle here means the
				// runtime already attached this wrapper to a Java instance, and creating another
				// would give it a second, unrelated Java object.
				if (Handle != IntPtr.Zero)
					return;
	
				if (GetType () != typeof (PublisherAdRequest.Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				// Looks up the no-argument <init> once, then creates the object in two steps.
				// StartCreateInstance allocates it, SetHandle binds it to this wrapper with
				// ownership of the local reference, and only then does FinishCreateInstance run
				// the Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Because the constructor runs after SetHandle, the wrapper already holds the
				// handle when the Java constructor body executes.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}
	
			/// <summary>
			/// Each builder method below caches its own method ID, calls the Java method on this
			/// builder's Handle and wraps the Builder that Java returns. This lets calls be chained
			/// and finished with Build.
			/// </summary>
			static IntPtr id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='addCustomEventExtrasBundle' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends com.google.android.gms.ads.reward.mediation.MediationRewardedVideoAdAdapter>'] and parameter[2][@type='android.os.Bundle']]"
			[Register ("addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder AddCustomEventExtrasBundle (global::Java.Lang.Class p0, global::Android.OS.Bundle p1)
			{
				if (id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// The Class key and the Bundle are both passed as JValue handles. No local
				// references are created here, so nothing needs deleting afterwards.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_addKeyword_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='addKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addKeyword", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder AddKeyword (string p0)
			{
				if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
					id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// The C# string must become a Java string before the call. This local reference is
				// owned by this method, not by the returned wrapper.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addKeyword_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Deleting the local reference does not free the Java string if the builder kept
				// it. Skipping this would leave one extra local reference per call until the
				// native frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
	
			static IntPtr id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='addNetworkExtras' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.NetworkExtras']]"
			[Register ("addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder AddNetworkExtras (global::Android.Gms.Ads.Mediation.INetworkExtras p0)
			{
				if (id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ == IntPtr.Zero)
					id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// p0 is an interface wrapper, and JValue takes its Java handle, so any
				// INetworkExtras implementation backed by a Java object can be passed.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='addNetworkExtrasBundle' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.os.Bundle']]"
			[Register ("addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder AddNetworkExtrasBundle (global::Java.Lang.Class p0, global::Android.OS.Bundle p1)
			{
				if (id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// Same argument handling as AddCustomEventExtrasBundle, against
				// addNetworkExtrasBundle.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_addTestDevice_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder AddTestDevice (string p0)
			{
				if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// Same string conversion and cleanup as AddKeyword.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
	
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest;");
				// Build wraps the Java request object in a new PublisherAdRequest through the
				// outer class's handle constructor. The getters above then read their values from
				// that Java object.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_setBirthday_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setBirthday' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
			[Register ("setBirthday", "(Ljava/util/Date;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetBirthday (global::Java.Util.Date p0)
			{
				if (id_setBirthday_Ljava_util_Date_ == IntPtr.Zero)
					id_setBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Date;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// The Date is passed by its Java handle, not converted.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setBirthday_Ljava_util_Date_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_setContentUrl_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setContentUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setContentUrl", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetContentUrl (string p0)
			{
				if (id_setContentUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setContentUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setContentUrl", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// Converted and cleaned up like AddKeyword.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setContentUrl_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
	
			static IntPtr id_setGender_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setGender' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGender", "(I)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetGender (int p0)
			{
				if (id_setGender_I == IntPtr.Zero)
					id_setGender_I = JNIEnv.GetMethodID (class_ref, "setGender", "(I)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// The int is passed as a Java int with no range check here. For example,
				// SetGender(GenderFemale) sends 2, and SetGender(7) sends 7 unchanged.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setGender_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_setLocation_Landroid_location_Location_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
			[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetLocation (global::Android.Locations.Location p0)
			{
				if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
					id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// Passed by handle, like SetBirthday.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_setManualImpressionsEnabled_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setManualImpressionsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setManualImpressionsEnabled", "(Z)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetManualImpressionsEnabled (bool p0)
			{
				if (id_setManualImpressionsEnabled_Z == IntPtr.Zero)
					id_setManualImpressionsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setManualImpressionsEnabled", "(Z)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// The bool becomes a Java boolean argument through JValue.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setManualImpressionsEnabled_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
			static IntPtr id_setPublisherProvidedId_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='setPublisherProvidedId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder SetPublisherProvidedId (string p0)
			{
				if (id_setPublisherProvidedId_Ljava_lang_String_ == IntPtr.Zero)
					id_setPublisherProvidedId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPublisherProvidedId", "(Ljava/lang/String;)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Same string conversion and release as AddKeyword.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_setPublisherProvidedId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}
	
			static IntPtr id_tagForChildDirectedTreatment_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.doubleclick']/class[@name='PublisherAdRequest.Builder']/method[@name='tagForChildDirectedTreatment' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;", "")]
			public unsafe global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder TagForChildDirectedTreatment (bool p0)
			{
				if (id_tagForChildDirectedTreatment_Z == IntPtr.Zero)
					id_tagForChildDirectedTreatment_Z = JNIEnv.GetMethodID (class_ref, "tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/doubleclick/PublisherAdRequest$Builder;");
				// Same boolean passing as SetManualImpressionsEnabled. Like the other builder
				// methods, it returns the Builder from Java so the chain can continue.
				global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.DoubleClick.PublisherAdRequest.Builder> (JNIEnv.CallObjectMethod (Handle, id_tagForChildDirectedTreatment_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
	
		} // class PublisherAdRequest.Builder
	
	} // class PublisherAdRequest
}
