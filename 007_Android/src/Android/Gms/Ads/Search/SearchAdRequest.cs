/*
 * Exposes a Java search-ad request object and its builder to C# through JNI. Callers create a
 * Builder, and its constructor makes the matching Java builder. Each Set, Add or Tag call forwards
 * one value to the same-named Java method and returns a wrapper of the builder that Java hands
 * back, so calls can be chained. Build asks Java for the finished request, wrapped as
 * SearchAdRequest, which only reads values back through getters and a few lookups keyed by a Java
 * class. Both classes cache their Java class reference and every method or field ID in static
 * fields on first use, so the only required order is that a Builder is constructed before its
 * methods are called.
 */
using System;

using Android.Runtime;

namespace Android.Gms.Ads.Search {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/search/SearchAdRequest", DoNotGenerateAcw=true)]
	public sealed class SearchAdRequest : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It starts at zero and is
		/// filled on the first read of class_ref, and later reads reuse it. The new modifier hides
		/// an inherited member of the same name, so this class keeps its own cache apart from the
		/// base type's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI internal name, which uses slashes rather than dots.
		/// Passing java_class_handle by ref lets FindClass store the result, so the lookup runs
		/// once. Every method and field ID in SearchAdRequest is looked up against this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which managed type this wrapper stands for. The base's JNI bookkeeping then works
		/// against SearchAdRequest rather than against its own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchAdRequest); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object, and transfer tells
		/// the base how to treat the incoming reference. Because this is the only constructor and
		/// it is internal, callers outside the assembly get instances from wrapping calls such as
		/// the GetObject call in Builder.Build.
		/// </summary>
		internal SearchAdRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI field ID for the static DEVICE_ID_EMULATOR field. Zero means it is not yet
		/// resolved. The getter and the setter below share this field, so whichever runs first does
		/// the lookup.
		/// </summary>
		static IntPtr DEVICE_ID_EMULATOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='DEVICE_ID_EMULATOR']"
		[Register ("DEVICE_ID_EMULATOR")]
		public static string DeviceIdEmulator {
			// Reads the Java static field on every access rather than keeping its value, so a
			// change made from Java or through the setter shows up on the next read. The type
			// signature Ljava/lang/String; must match the Java field's declared type for
			// GetStaticFieldID to find it.
			get {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// GetStaticObjectField yields a local reference. Handing it to GetString with
				// TransferLocalRef converts it to a .NET string and releases that reference, so
				// repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_EMULATOR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field itself, so the new value is seen by every reader of
			// that field in the process, not only by this wrapper.
			set {
				if (DEVICE_ID_EMULATOR_jfieldId == IntPtr.Zero)
					DEVICE_ID_EMULATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID_EMULATOR", "Ljava/lang/String;");
				// NewString makes a Java copy of value as a local reference. Once SetStaticField
				// has stored it, the field keeps the string reachable on its own. Deleting the
				// local reference afterwards therefore keeps the stored value while freeing a slot
				// in the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetStaticField (class_ref, DEVICE_ID_EMULATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Each static id_ field caches one JNI method ID for a name and signature pair. An ID
		/// stays valid while its class is loaded, so if two threads both find the field at zero,
		/// both look it up and store the same value.
		/// </summary>
		static IntPtr id_getAnchorTextColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getAnchorTextColor' and count(parameter)=0]"
		public int AnchorTextColor {
			// The Register attribute records the Java method name, the JNI signature ()I (no
			// arguments, int result) and a handler name for the runtime. The getter calls Java on
			// every read, so no copy of the value is held on the managed side.
			[Register ("getAnchorTextColor", "()I", "GetGetAnchorTextColorHandler")]
			get {
				// Lazy lookup: only the first call pays for GetMethodID, and later calls go
				// straight to CallIntMethod with the cached ID.
				if (id_getAnchorTextColor == IntPtr.Zero)
					id_getAnchorTextColor = JNIEnv.GetMethodID (class_ref, "getAnchorTextColor", "()I");
				// Handle is this instance's Java reference. CallIntMethod runs the Java getter on
				// it and returns the 32-bit int unchanged, so a value whose top bit is set, such
				// as 0xFF0000FF, arrives as the negative int -16776961.
				return JNIEnv.CallIntMethod (Handle, id_getAnchorTextColor);
			}
		}

		static IntPtr id_getBackgroundColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundColor' and count(parameter)=0]"
		public int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				if (id_getBackgroundColor == IntPtr.Zero)
					id_getBackgroundColor = JNIEnv.GetMethodID (class_ref, "getBackgroundColor", "()I");
				// Same shape as AnchorTextColor: a lazy ID lookup, then a direct int call on
				// Handle with no conversion of the result.
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundColor);
			}
		}

		static IntPtr id_getBackgroundGradientBottom;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundGradientBottom' and count(parameter)=0]"
		public int BackgroundGradientBottom {
			[Register ("getBackgroundGradientBottom", "()I", "GetGetBackgroundGradientBottomHandler")]
			get {
				if (id_getBackgroundGradientBottom == IntPtr.Zero)
					id_getBackgroundGradientBottom = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientBottom", "()I");
				// Each gradient getter is a separate Java call. Reading both the top and the
				// bottom value takes two JNI round trips, with nothing tying the two reads to the
				// same moment.
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundGradientBottom);
			}
		}

		static IntPtr id_getBackgroundGradientTop;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBackgroundGradientTop' and count(parameter)=0]"
		public int BackgroundGradientTop {
			[Register ("getBackgroundGradientTop", "()I", "GetGetBackgroundGradientTopHandler")]
			get {
				if (id_getBackgroundGradientTop == IntPtr.Zero)
					id_getBackgroundGradientTop = JNIEnv.GetMethodID (class_ref, "getBackgroundGradientTop", "()I");
				// Returns the int exactly as Java reports it. Nothing on this side relates it to
				// BackgroundGradientBottom or checks it against BackgroundColor.
				return JNIEnv.CallIntMethod (Handle, id_getBackgroundGradientTop);
			}
		}

		static IntPtr id_getBorderColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderColor' and count(parameter)=0]"
		public int BorderColor {
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				// Border colour read straight from Java, with no caching and no conversion, like
				// the other int getters.
				return JNIEnv.CallIntMethod (Handle, id_getBorderColor);
			}
		}

		static IntPtr id_getBorderThickness;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderThickness' and count(parameter)=0]"
		public int BorderThickness {
			[Register ("getBorderThickness", "()I", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()I");
				// BorderThickness is a plain int from Java. This side adds no unit or range rule.
				return JNIEnv.CallIntMethod (Handle, id_getBorderThickness);
			}
		}

		static IntPtr id_getBorderType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getBorderType' and count(parameter)=0]"
		public int BorderType {
			[Register ("getBorderType", "()I", "GetGetBorderTypeHandler")]
			get {
				if (id_getBorderType == IntPtr.Zero)
					id_getBorderType = JNIEnv.GetMethodID (class_ref, "getBorderType", "()I");
				// The BorderType constants at the end of the class name the values 0 for none, 1
				// for dashed, 2 for dotted and 3 for solid. The getter returns whatever int Java
				// reports and does not check that it is one of them.
				return JNIEnv.CallIntMethod (Handle, id_getBorderType);
			}
		}

		static IntPtr id_getCallButtonColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getCallButtonColor' and count(parameter)=0]"
		public int CallButtonColor {
			[Register ("getCallButtonColor", "()I", "GetGetCallButtonColorHandler")]
			get {
				if (id_getCallButtonColor == IntPtr.Zero)
					id_getCallButtonColor = JNIEnv.GetMethodID (class_ref, "getCallButtonColor", "()I");
				// The CallButtonColor constants name 0 as light, 1 as medium and 2 as dark. As
				// with BorderType, the int is returned unchecked.
				return JNIEnv.CallIntMethod (Handle, id_getCallButtonColor);
			}
		}

		static IntPtr id_getCustomChannels;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getCustomChannels' and count(parameter)=0]"
		public string CustomChannels {
			[Register ("getCustomChannels", "()Ljava/lang/String;", "GetGetCustomChannelsHandler")]
			get {
				if (id_getCustomChannels == IntPtr.Zero)
					id_getCustomChannels = JNIEnv.GetMethodID (class_ref, "getCustomChannels", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string, and GetString with
				// TransferLocalRef converts and releases it in one step. The calls are nested
				// because the raw reference has no other use.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCustomChannels), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getDescriptionTextColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getDescriptionTextColor' and count(parameter)=0]"
		public int DescriptionTextColor {
			[Register ("getDescriptionTextColor", "()I", "GetGetDescriptionTextColorHandler")]
			get {
				if (id_getDescriptionTextColor == IntPtr.Zero)
					id_getDescriptionTextColor = JNIEnv.GetMethodID (class_ref, "getDescriptionTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDescriptionTextColor);
			}
		}

		static IntPtr id_getFontFace;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getFontFace' and count(parameter)=0]"
		public string FontFace {
			[Register ("getFontFace", "()Ljava/lang/String;", "GetGetFontFaceHandler")]
			get {
				if (id_getFontFace == IntPtr.Zero)
					id_getFontFace = JNIEnv.GetMethodID (class_ref, "getFontFace", "()Ljava/lang/String;");
				// FontFace comes back as a .NET string built from the Java string, with the same
				// conversion and release as CustomChannels.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFontFace), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHeaderTextColor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getHeaderTextColor' and count(parameter)=0]"
		public int HeaderTextColor {
			[Register ("getHeaderTextColor", "()I", "GetGetHeaderTextColorHandler")]
			get {
				if (id_getHeaderTextColor == IntPtr.Zero)
					id_getHeaderTextColor = JNIEnv.GetMethodID (class_ref, "getHeaderTextColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeaderTextColor);
			}
		}

		static IntPtr id_getHeaderTextSize;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getHeaderTextSize' and count(parameter)=0]"
		public int HeaderTextSize {
			[Register ("getHeaderTextSize", "()I", "GetGetHeaderTextSizeHandler")]
			get {
				if (id_getHeaderTextSize == IntPtr.Zero)
					id_getHeaderTextSize = JNIEnv.GetMethodID (class_ref, "getHeaderTextSize", "()I");
				// HeaderTextSize is an int read from Java each time, and no unit is attached to it
				// on this side.
				return JNIEnv.CallIntMethod (Handle, id_getHeaderTextSize);
			}
		}

		static IntPtr id_getLocation;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getLocation' and count(parameter)=0]"
		public global::Android.Locations.Location Location {
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// GetObject<Location> wraps the returned local reference in the managed Location
				// type. TransferLocalRef hands that reference to the wrapper, so the caller has
				// nothing to release.
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getQuery;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getQuery' and count(parameter)=0]"
		public string Query {
			[Register ("getQuery", "()Ljava/lang/String;", "GetGetQueryHandler")]
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Ljava/lang/String;");
				// Query is read through the same string path as CustomChannels and FontFace: one
				// Java call, then conversion and release of the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method IDs for calls that take arguments encode the parameter types in the field name.
		/// Each overload therefore gets its own cache slot.
		/// </summary>
		static IntPtr id_getCustomEventExtrasBundle_Ljava_lang_Class_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getCustomEventExtrasBundle' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetCustomEventExtrasBundle (global::Java.Lang.Class p0)
		{
			// This cache is resolved against (Ljava/lang/Class;)Landroid/os/Bundle;. A different
			// signature would find no method, or a different overload, with the same name.
			if (id_getCustomEventExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getCustomEventExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getCustomEventExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			// new JValue(p0) passes the Java reference behind p0 as the single Class argument,
			// which acts as the lookup key. The returned Bundle is wrapped with TransferLocalRef,
			// so the managed Bundle owns the reference.
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getCustomEventExtrasBundle_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getNetworkExtras' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;", "")]
		public global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
		{
			// getNetworkExtras is declared in Java to return a NetworkExtras, and that return type
			// is part of the signature used for the ID lookup.
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Lcom/google/android/gms/ads/mediation/NetworkExtras;");
			// The result is typed only as Java.Lang.Object. To use it as the INetworkExtras
			// interface that Builder.AddNetworkExtras accepts, a caller converts it with JavaCast.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkExtras_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getNetworkExtrasBundle_Ljava_lang_Class_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='getNetworkExtrasBundle' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;", "")]
		public global::Android.OS.Bundle GetNetworkExtrasBundle (global::Java.Lang.Class p0)
		{
			// Uses the same Class-keyed lookup as GetCustomEventExtrasBundle, but against
			// getNetworkExtrasBundle.
			if (id_getNetworkExtrasBundle_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtrasBundle_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtrasBundle", "(Ljava/lang/Class;)Landroid/os/Bundle;");
			// The Bundle for the given class comes back wrapped and owning its local reference,
			// just as in GetCustomEventExtrasBundle.
			global::Android.OS.Bundle __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkExtrasBundle_Ljava_lang_Class_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_isTestDevice_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/method[@name='isTestDevice' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "")]
		public bool IsTestDevice (global::Android.Content.Context p0)
		{
			// The signature (Landroid/content/Context;)Z takes an Android Context and returns a
			// JNI boolean.
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			// The Context's Java reference is passed as the only argument. CallBooleanMethod turns
			// the JNI boolean into a C# bool with no extra conversion.
			bool __ret = JNIEnv.CallBooleanMethod(Handle, id_isTestDevice_Landroid_content_Context_, new JValue (p0));
			return __ret;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/ads/search/SearchAdRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder keeps its own class cache, separate from SearchAdRequest's. Inside Builder,
			/// the name class_ref binds to the member below rather than to the outer one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The $ in the name is the JNI form of a nested Java class. Resolving Builder's
			/// methods against the outer class reference would find none of them.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/ads/search/SearchAdRequest$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports Builder's own Java class and managed type to the base, mirroring the outer
			/// class's threshold members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Lets GetObject&lt;Builder&gt; wrap the builder reference that each chained call
			/// returns, without creating a new Java object.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java no-argument constructor. It is resolved on the first public
			/// construction and reused afterwards.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/constructor[@name='SearchAdRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Handle is already non-zero, a Java object is already attached to this
				// instance, so the constructor stops instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (Builder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// <init> is the JNI name for a Java constructor, and ()V selects the no-argument
				// form.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation happens in two steps. StartCreateInstance allocates the Java object and
				// returns a local reference, which SetHandle takes over, so Handle is set before
				// FinishCreateInstance runs the Java constructor on that same object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			static IntPtr id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='addCustomEventExtrasBundle' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.os.Bundle']]"
			[Register ("addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddCustomEventExtrasBundle (global::Java.Lang.Class p0, global::Android.OS.Bundle p1)
			{
				// The signature lists Class before Bundle, so the two JValue arguments must keep
				// that order.
				if (id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addCustomEventExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The call returns a wrapper of the builder that Java hands back, which lets calls
				// chain, for example new Builder().SetQuery(q).SetHeaderTextSize(14).Build().
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addCustomEventExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='addNetworkExtras' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.mediation.NetworkExtras']]"
			[Register ("addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddNetworkExtras (global::Android.Gms.Ads.Mediation.INetworkExtras p0)
			{
				// The parameter is the INetworkExtras interface, and its Java reference is what
				// crosses JNI, matching the NetworkExtras type in the signature.
				if (id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ == IntPtr.Zero)
					id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtras", "(Lcom/google/android/gms/ads/mediation/NetworkExtras;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The extras object is passed by reference, not copied on this side, so the Java
				// builder receives the same Java object the caller holds.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addNetworkExtras_Lcom_google_android_gms_ads_mediation_NetworkExtras_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='addNetworkExtrasBundle' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.os.Bundle']]"
			[Register ("addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddNetworkExtrasBundle (global::Java.Lang.Class p0, global::Android.OS.Bundle p1)
			{
				// Like AddCustomEventExtrasBundle, with Class first and Bundle second, but aimed
				// at addNetworkExtrasBundle. GetNetworkExtrasBundle reads by the same kind of
				// Class key.
				if (id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ == IntPtr.Zero)
					id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "addNetworkExtrasBundle", "(Ljava/lang/Class;Landroid/os/Bundle;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addNetworkExtrasBundle_Ljava_lang_Class_Landroid_os_Bundle_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_addTestDevice_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='addTestDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder AddTestDevice (string p0)
			{
				if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
					id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The string crosses JNI as a Java copy held in a new local reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addTestDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The local reference is released only after CallObjectMethod has returned and its
				// result is wrapped, because Java may read the string during the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_build;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest Build ()
			{
				// build has no arguments and returns the finished request, so its ID is looked up
				// with the signature ()Lcom/google/android/gms/ads/search/SearchAdRequest;.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/ads/search/SearchAdRequest;");
				// Wraps the Java request through SearchAdRequest's internal constructor. Values
				// set on the builder are then read back through the SearchAdRequest getters, each
				// of which asks Java again.
				global::Android.Gms.Ads.Search.SearchAdRequest __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setAnchorTextColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setAnchorTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAnchorTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetAnchorTextColor (int p0)
			{
				// The signature (I) takes one int, and this wrapper applies no range or format
				// rule to p0.
				if (id_setAnchorTextColor_I == IntPtr.Zero)
					id_setAnchorTextColor_I = JNIEnv.GetMethodID (class_ref, "setAnchorTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The int goes to Java as a JNI int exactly as given.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAnchorTextColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBackgroundColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBackgroundColor (int p0)
			{
				if (id_setBackgroundColor_I == IntPtr.Zero)
					id_setBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Background colour is forwarded unchanged in the same way as the anchor text
				// colour.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBackgroundColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBackgroundGradient_II;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setBackgroundGradient' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setBackgroundGradient", "(II)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBackgroundGradient (int p0, int p1)
			{
				// (II) takes two ints in the order p0, p1. Nothing on this side names or pairs
				// them, so any meaning of the two positions comes from the Java method.
				if (id_setBackgroundGradient_II == IntPtr.Zero)
					id_setBackgroundGradient_II = JNIEnv.GetMethodID (class_ref, "setBackgroundGradient", "(II)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Two JValue arguments are built in parameter order. Swapping them swaps which int
				// Java receives in each position.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBackgroundGradient_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBorderColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderColor (int p0)
			{
				if (id_setBorderColor_I == IntPtr.Zero)
					id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Border colour is forwarded unchanged as a JNI int.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBorderColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBorderThickness_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderThickness", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderThickness (int p0)
			{
				if (id_setBorderThickness_I == IntPtr.Zero)
					id_setBorderThickness_I = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Border thickness is passed through with no bound on this side, so zero or a
				// negative number reaches Java as given.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBorderThickness_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setBorderType_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setBorderType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderType", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetBorderType (int p0)
			{
				if (id_setBorderType_I == IntPtr.Zero)
					id_setBorderType_I = JNIEnv.GetMethodID (class_ref, "setBorderType", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Meant for the BorderType constants: SetBorderType(BorderTypeDotted) sends 2. An
				// out-of-range value such as 7 is sent as given, because nothing here validates
				// it.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setBorderType_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setCallButtonColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setCallButtonColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCallButtonColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetCallButtonColor (int p0)
			{
				if (id_setCallButtonColor_I == IntPtr.Zero)
					id_setCallButtonColor_I = JNIEnv.GetMethodID (class_ref, "setCallButtonColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Meant for the CallButtonColor constants: CallButtonColorDark sends 2, and any
				// other int is passed through unchecked.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCallButtonColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setCustomChannels_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setCustomChannels' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomChannels", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetCustomChannels (string p0)
			{
				if (id_setCustomChannels_Ljava_lang_String_ == IntPtr.Zero)
					id_setCustomChannels_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomChannels", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Each string setter turns p0 into a Java string held in a local reference that
				// exists only for the duration of the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCustomChannels_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Deleting the local reference after the call keeps repeated setter calls from
				// filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_setDescriptionTextColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setDescriptionTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDescriptionTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetDescriptionTextColor (int p0)
			{
				if (id_setDescriptionTextColor_I == IntPtr.Zero)
					id_setDescriptionTextColor_I = JNIEnv.GetMethodID (class_ref, "setDescriptionTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Description text colour is forwarded unchanged as a JNI int.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDescriptionTextColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setFontFace_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setFontFace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFontFace", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetFontFace (string p0)
			{
				if (id_setFontFace_Ljava_lang_String_ == IntPtr.Zero)
					id_setFontFace_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFontFace", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The font name is passed as a Java string and then released, following the same
				// steps as SetCustomChannels.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFontFace_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_setHeaderTextColor_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setHeaderTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetHeaderTextColor (int p0)
			{
				if (id_setHeaderTextColor_I == IntPtr.Zero)
					id_setHeaderTextColor_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextColor", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// Header text colour is forwarded unchanged as a JNI int.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setHeaderTextColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setHeaderTextSize_I;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setHeaderTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHeaderTextSize", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetHeaderTextSize (int p0)
			{
				if (id_setHeaderTextSize_I == IntPtr.Zero)
					id_setHeaderTextSize_I = JNIEnv.GetMethodID (class_ref, "setHeaderTextSize", "(I)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The header text size is passed as a plain int, and HeaderTextSize on the built
				// request reads it back as an int.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setHeaderTextSize_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setLocation_Landroid_location_Location_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
			[Register ("setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetLocation (global::Android.Locations.Location p0)
			{
				if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
					id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The Location's Java reference is passed directly. This wrapper makes no copy, so
				// the Java builder receives the same Java object the caller holds.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLocation_Landroid_location_Location_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_setQuery_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='setQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setQuery", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder SetQuery (string p0)
			{
				if (id_setQuery_Ljava_lang_String_ == IntPtr.Zero)
					id_setQuery_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Ljava/lang/String;)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// The query string is converted, passed and released like the other string
				// setters. The built request's Query getter returns it as a .NET string.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setQuery_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_tagForChildDirectedTreatment_Z;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest.Builder']/method[@name='tagForChildDirectedTreatment' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;", "")]
			public global::Android.Gms.Ads.Search.SearchAdRequest.Builder TagForChildDirectedTreatment (bool p0)
			{
				// The Z in the signature is the JNI boolean type, so the ID only matches the
				// overload that takes a boolean.
				if (id_tagForChildDirectedTreatment_Z == IntPtr.Zero)
					id_tagForChildDirectedTreatment_Z = JNIEnv.GetMethodID (class_ref, "tagForChildDirectedTreatment", "(Z)Lcom/google/android/gms/ads/search/SearchAdRequest$Builder;");
				// new JValue(p0) built from a bool carries a JNI boolean, matching the Z
				// parameter. Like the other setters, the call returns a builder wrapper so
				// chaining can continue.
				global::Android.Gms.Ads.Search.SearchAdRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Ads.Search.SearchAdRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_tagForChildDirectedTreatment_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_DASHED']"
		[Register ("BORDER_TYPE_DASHED")]
		public const int BorderTypeDashed = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_DOTTED']"
		[Register ("BORDER_TYPE_DOTTED")]
		public const int BorderTypeDotted = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_NONE']"
		[Register ("BORDER_TYPE_NONE")]
		public const int BorderTypeNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='BORDER_TYPE_SOLID']"
		[Register ("BORDER_TYPE_SOLID")]
		public const int BorderTypeSolid = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_DARK']"
		[Register ("CALL_BUTTON_COLOR_DARK")]
		public const int CallButtonColorDark = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_LIGHT']"
		[Register ("CALL_BUTTON_COLOR_LIGHT")]
		public const int CallButtonColorLight = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='CALL_BUTTON_COLOR_MEDIUM']"
		[Register ("CALL_BUTTON_COLOR_MEDIUM")]
		public const int CallButtonColorMedium = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_INTERNAL_ERROR']"
		[Register ("ERROR_CODE_INTERNAL_ERROR")]
		public const int ErrorCodeInternalError = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_INVALID_REQUEST']"
		[Register ("ERROR_CODE_INVALID_REQUEST")]
		public const int ErrorCodeInvalidRequest = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_NETWORK_ERROR']"
		[Register ("ERROR_CODE_NETWORK_ERROR")]
		public const int ErrorCodeNetworkError = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.search']/class[@name='SearchAdRequest']/field[@name='ERROR_CODE_NO_FILL']"
		[Register ("ERROR_CODE_NO_FILL")]
		public const int ErrorCodeNoFill = (int) 3;
	}
}
