/*
 * Lets managed code reach a Java analytics class and its three nested Java enums through JNI.
 * Every type finds its Java class through class_ref, which caches the class handle. Field and
 * method IDs are fetched on first use into static fields that later calls reuse. Enum constants
 * are read as static object fields, and Values calls the Java values method and turns the returned
 * array into managed wrappers. In the other direction, the handler getter builds and caches a
 * delegate over n_TrackInAppPurchaseEvent, which turns the raw JNI pointers it receives into
 * wrappers and forwards them to the managed TrackInAppPurchaseEvent.
 */
using System;

using Android.Runtime;

namespace Com.Renratec.Sdk.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics']"
	[global::Android.Runtime.Register ("com/renratec/sdk/Tracking/CBAnalytics", DoNotGenerateAcw=true)]
	public partial class CBAnalytics : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref first runs; FindClass then stores the Java class reference here, so
		/// later accesses skip the lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every member lookup in this class starts from this reference, so it must resolve before
		/// any field or method ID can be fetched; a wrong class name makes the lookup fail on first
		/// use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this pair of overrides to learn which Java class and
		/// which managed type this wrapper binds, so both must name CBAnalytics itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CBAnalytics); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether the new wrapper
		/// takes over that reference and releases it later, or leaves it with the caller.
		/// </summary>
		protected CBAnalytics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_trackInAppAmazonStorePurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_trackInAppGooglePlayPurchaseEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Holds the delegate made for Java-to-managed calls. Keeping it in a static field means it
		/// is built once and stays referenced, so the garbage collector cannot reclaim it while
		/// native code may still call through it.
		/// </summary>
		static Delegate cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it only on the first call. The Action cast fixes
		/// the four-pointer signature that the target method must match: the JNI environment, the
		/// Java this, then one pointer per Java argument.
		/// </summary>
		static Delegate GetTrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_Handler ()
		{
			if (cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ == null)
				cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_);
			return cb_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
		}

		/// <summary>
		/// Runs when Java calls trackInAppPurchaseEvent on an object bound to a managed instance.
		/// Every argument arrives as a raw JNI pointer and is turned back into a managed object
		/// before the call is forwarded.
		/// </summary>
		static void n_TrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used for all three pointers because they belong to the calling Java
			// frame; taking them over would release references that Java still uses after this
			// method returns.
			CBAnalytics __this = global::Java.Lang.Object.GetObject<CBAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.EnumMap p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumMap> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument becomes a CBIAPType wrapper, so the managed method receives a
			// typed enum value rather than a bare handle.
			global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType p1 = global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed instance method, so the handling of the event lives there
			// and not in this static bridge.
			__this.TrackInAppPurchaseEvent (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_;
		static IntPtr id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_IILjava_lang_String_;
		static IntPtr id_trackLevelInfo_Ljava_lang_String_Lcom_renratec_sdk_Tracking_CBAnalytics_CBLevelType_ILjava_lang_String_;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBIAPPurchaseInfo']"
		[Register ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo", DoNotGenerateAcw=true)]
		public sealed class CBIAPPurchaseInfo : global::Java.Lang.Enum {
			/// <summary>
			/// The nested enum wrappers declare their own class handle and class_ref with new,
			/// hiding the members inherited through Java.Lang.Enum. This makes each lookup below
			/// target this nested Java class and not a base class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// The dollar sign is the JNI form for a nested class; the name must match the Java
			/// binary name exactly for FindClass to succeed.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CBIAPPurchaseInfo); }
			}

			/// <summary>
			/// Internal, so outside code cannot build instances; values come from the static
			/// constant properties or from Values, each wrapping a reference handed over by the
			/// runtime.
			/// </summary>
			internal CBIAPPurchaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Field ID cache for the constant below; zero means it has not been looked up yet, and
			/// once set it is reused for every later read.
			/// </summary>
			static IntPtr AMAZON_PURCHASE_TOKEN_jfieldId;

			[Register ("AMAZON_PURCHASE_TOKEN")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo AmazonPurchaseToken {
				get {
					// The lookup needs both the Java field name and its type descriptor, here the
					// enum's own class, because each constant is a static field holding an
					// instance of the enum.
					if (AMAZON_PURCHASE_TOKEN_jfieldId == IntPtr.Zero)
						AMAZON_PURCHASE_TOKEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON_PURCHASE_TOKEN", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					// The field is read again on every access, giving a fresh local reference each
					// time; only the field ID is cached, not the constant.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_PURCHASE_TOKEN_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, which takes charge
					// of releasing it, so the getter leaves no local reference behind however
					// often it is called.
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The remaining constants follow the same steps: cache the field ID once, read the
			/// static field, and wrap the local reference it returns.
			/// </summary>
			static IntPtr AMAZON_USER_ID_jfieldId;

			[Register ("AMAZON_USER_ID")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo AmazonUserId {
				get {
					if (AMAZON_USER_ID_jfieldId == IntPtr.Zero)
						AMAZON_USER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON_USER_ID", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_USER_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GOOGLE_PURCHASE_DATA_jfieldId;

			[Register ("GOOGLE_PURCHASE_DATA")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo GooglePurchaseData {
				get {
					if (GOOGLE_PURCHASE_DATA_jfieldId == IntPtr.Zero)
						GOOGLE_PURCHASE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PURCHASE_DATA", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PURCHASE_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GOOGLE_PURCHASE_SIGNATURE_jfieldId;

			[Register ("GOOGLE_PURCHASE_SIGNATURE")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo GooglePurchaseSignature {
				get {
					if (GOOGLE_PURCHASE_SIGNATURE_jfieldId == IntPtr.Zero)
						GOOGLE_PURCHASE_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PURCHASE_SIGNATURE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PURCHASE_SIGNATURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Only the Java field name changes from one constant to the next; the descriptor stays
			/// the same because every constant has the enum's own type.
			/// </summary>
			static IntPtr PRODUCT_CURRENCY_CODE_jfieldId;

			[Register ("PRODUCT_CURRENCY_CODE")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductCurrencyCode {
				get {
					if (PRODUCT_CURRENCY_CODE_jfieldId == IntPtr.Zero)
						PRODUCT_CURRENCY_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_CURRENCY_CODE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_CURRENCY_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PRODUCT_DESCRIPTION_jfieldId;

			[Register ("PRODUCT_DESCRIPTION")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductDescription {
				get {
					if (PRODUCT_DESCRIPTION_jfieldId == IntPtr.Zero)
						PRODUCT_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_DESCRIPTION", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_DESCRIPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PRODUCT_ID_jfieldId;

			[Register ("PRODUCT_ID")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductId {
				get {
					if (PRODUCT_ID_jfieldId == IntPtr.Zero)
						PRODUCT_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_ID", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PRODUCT_PRICE_jfieldId;

			[Register ("PRODUCT_PRICE")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductPrice {
				get {
					if (PRODUCT_PRICE_jfieldId == IntPtr.Zero)
						PRODUCT_PRICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_PRICE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_PRICE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PRODUCT_TITLE_jfieldId;

			[Register ("PRODUCT_TITLE")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo ProductTitle {
				get {
					if (PRODUCT_TITLE_jfieldId == IntPtr.Zero)
						PRODUCT_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRODUCT_TITLE", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PRODUCT_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			/// <summary>
			/// Method ID for the static values method, cached on the first call to Values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBIAPPurchaseInfo']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;", "")]
			public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo[] Values ()
			{
				// The descriptor means no arguments and an array of this enum as the result; it
				// must agree with the Java declaration or the ID lookup fails.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPPurchaseInfo;");
				try {
					// CallStaticObjectMethod returns a local reference to a Java array. GetArray
					// copies each element into a managed array of the given element type in the
					// same index order, and TransferLocalRef lets it release the array reference.
					// For example, a Java array of two constants comes back as a two-element
					// managed array whose first entry wraps the first constant.
					return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPPurchaseInfo));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBIAPType']"
		[Register ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPType", DoNotGenerateAcw=true)]
		public sealed class CBIAPType : global::Java.Lang.Enum {
			/// <summary>
			/// Same layout as the purchase-info enum: its own class handle and class_ref, so
			/// lookups hit the CBIAPType Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBIAPType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CBIAPType); }
			}

			/// <summary>
			/// Activation constructor through which GetObject wraps a reference, as when
			/// n_TrackInAppPurchaseEvent converts its second argument.
			/// </summary>
			internal CBIAPType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr AMAZON_jfieldId;

			[Register ("AMAZON")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType Amazon {
				get {
					if (AMAZON_jfieldId == IntPtr.Zero)
						AMAZON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AMAZON", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
					// Each read hands back a new local reference to the same Java constant;
					// wrapping it with TransferLocalRef keeps local references from piling up
					// across repeated reads.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AMAZON_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GOOGLE_PLAY_jfieldId;

			[Register ("GOOGLE_PLAY")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType GooglePlay {
				get {
					if (GOOGLE_PLAY_jfieldId == IntPtr.Zero)
						GOOGLE_PLAY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GOOGLE_PLAY", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GOOGLE_PLAY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBIAPType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;", "")]
			public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType[] Values ()
			{
				// Looked up against this enum's own class_ref, so this ID belongs to the CBIAPType
				// values method and not to the one cached in the purchase-info enum.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;");
				try {
					// The element type passed to GetArray must match the CBIAPType[] cast on the
					// left, because the converted array is cast to that type.
					return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType));
				} finally {
				}
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBLevelType']"
		[Register ("com/renratec/sdk/Tracking/CBAnalytics$CBLevelType", DoNotGenerateAcw=true)]
		public sealed class CBLevelType : global::Java.Lang.Enum {
			/// <summary>
			/// Class handle for the level-type enum, the only one of the three that also exposes an
			/// instance getter.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/renratec/sdk/Tracking/CBAnalytics$CBLevelType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CBLevelType); }
			}

			internal CBLevelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The level constants use the same cached-field-ID scheme, with each property doing a
			/// fresh static field read.
			/// </summary>
			static IntPtr CHARACTER_LEVEL_jfieldId;

			[Register ("CHARACTER_LEVEL")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType CharacterLevel {
				get {
					if (CHARACTER_LEVEL_jfieldId == IntPtr.Zero)
						CHARACTER_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHARACTER_LEVEL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHARACTER_LEVEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CURRENT_AREA_jfieldId;

			[Register ("CURRENT_AREA")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType CurrentArea {
				get {
					if (CURRENT_AREA_jfieldId == IntPtr.Zero)
						CURRENT_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CURRENT_AREA", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CURRENT_AREA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr HIGHEST_LEVEL_REACHED_jfieldId;

			[Register ("HIGHEST_LEVEL_REACHED")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType HighestLevelReached {
				get {
					if (HIGHEST_LEVEL_REACHED_jfieldId == IntPtr.Zero)
						HIGHEST_LEVEL_REACHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGHEST_LEVEL_REACHED", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGHEST_LEVEL_REACHED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OTHER_NONSEQUENTIAL_jfieldId;

			[Register ("OTHER_NONSEQUENTIAL")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType OtherNonsequential {
				get {
					if (OTHER_NONSEQUENTIAL_jfieldId == IntPtr.Zero)
						OTHER_NONSEQUENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_NONSEQUENTIAL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_NONSEQUENTIAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr OTHER_SEQUENTIAL_jfieldId;

			[Register ("OTHER_SEQUENTIAL")]
			public static global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType OtherSequential {
				get {
					if (OTHER_SEQUENTIAL_jfieldId == IntPtr.Zero)
						OTHER_SEQUENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_SEQUENTIAL", "Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_SEQUENTIAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Instance method ID. Unlike the field and values IDs it is used with an object
			/// handle, but one cached ID serves every instance because method IDs belong to the
			/// class.
			/// </summary>
			static IntPtr id_getLevelType;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBLevelType']/method[@name='getLevelType' and count(parameter)=0]"
			public unsafe int LevelType {
				// Maps this getter to the Java getLevelType with descriptor ()I, a method that
				// takes no arguments and returns int.
				[Register ("getLevelType", "()I", "GetGetLevelTypeHandler")]
				get {
					// GetMethodID rather than GetStaticMethodID, because getLevelType is an
					// instance method and the static variant would not find it.
					if (id_getLevelType == IntPtr.Zero)
						id_getLevelType = JNIEnv.GetMethodID (class_ref, "getLevelType", "()I");
					try {
						// Calls the method on this constant's own Java object through Handle, so
						// each constant reports its own value; the result is a primitive int, so
						// no reference needs wrapping or releasing.
						return JNIEnv.CallIntMethod  (Handle, id_getLevelType);
					} finally {
					}
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renratec.sdk.Tracking']/class[@name='CBAnalytics.CBLevelType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;", "")]
			public static unsafe global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType[] Values ()
			{
				// Values here follows the same path as in the other two enums, with its own cached
				// ID and descriptor.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/renratec/sdk/Tracking/CBAnalytics$CBLevelType;");
				try {
					// The returned array holds CBLevelType wrappers, and each of them can then
					// report LevelType through its own Handle.
					return (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBLevelType));
				} finally {
				}
			}

		}

	}
}
