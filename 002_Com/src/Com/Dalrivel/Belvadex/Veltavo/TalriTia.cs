/*
 * Exposes two Java classes to C# through JNI, each as a managed peer that derives from
 * LorvozaStandardParams and holds a Java object handle. Field properties and methods look up JNI
 * field and method IDs on first use and cache them in static fields. Later calls read, write or
 * invoke through Handle. Constructors keep a handle that is already set, or else create the Java
 * object. When the managed type is a subclass, they create the subclass's own Java type.
 * SetTracking also has a static callback path, so Java calls to setTracking can reach a managed
 * override.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/zalveLinParams", DoNotGenerateAcw=true)]
	public class ZalveLinParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams {
		/// <summary>
		/// Cached JNI field ID for productId, zero until the first get or set looks it up against
		/// class_ref. Both accessors share it, so whichever runs first pays for the lookup.
		/// </summary>
		static IntPtr id_productId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']/field[@name='productId']"
		[Register ("productId")]
		public string ProductId {
			get {
				if (id_productId_jfieldId == IntPtr.Zero)
					id_productId_jfieldId = JNIEnv.GetFieldID (class_ref, "productId", "Ljava/lang/String;");
				// GetObjectField returns a new local reference. TransferLocalRef hands it to
				// GetString, which releases it after building the managed string, so this getter
				// needs no explicit DeleteLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_productId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_productId_jfieldId == IntPtr.Zero)
					id_productId_jfieldId = JNIEnv.GetFieldID (class_ref, "productId", "Ljava/lang/String;");
				// NewString makes a Java string local reference from value. The finally block
				// deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_productId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the class reference that FindClass fills on the first read of class_ref. Later
		/// reads reuse it through the ref parameter instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/zalveLinParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let SetTracking tell an exact ZalveLinParams instance
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (ZalveLinParams);
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The handle and its ownership mode pass unchanged to the
		/// base, and no Java constructor runs.
		/// </summary>
		protected ZalveLinParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']/constructor[@name='zalveLinParams' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.AmazonPurchase']]"
		[Register (".ctor", "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V", "")]
		public unsafe ZalveLinParams (global::Com.Dalrivel.Belvadex.Zalvelin.AmazonPurchase p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so building
			// another one here would create a second, unrelated Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from GetType() and the signature
			// string, so the Java type tied to that subclass is instantiated. The cached
			// constructor ID below would only build the base Java class.
			if (GetType () != typeof (ZalveLinParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and cached, then reused by every later
			// construction of an exact ZalveLinParams.
			if (id_ctor_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ == IntPtr.Zero)
				id_ctor_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/zalvelin/AmazonPurchase;)V");
			// StartCreateInstance returns a local reference that SetHandle takes over
			// (TransferLocalRef). FinishCreateInstance then runs the Java constructor on that
			// handle with __args. Both paths depend on this two-step order.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_AmazonPurchase_, __args);
		}

		static IntPtr id_ctor_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']/constructor[@name='zalveLinParams' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.zalvelin.GooglePurchase']]"
		[Register (".ctor", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)V", "")]
		public unsafe ZalveLinParams (global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same flow as the other one-argument constructor. Only the parameter's Java type
			// differs, in the signature string and in the cached ID.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)V";
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (ZalveLinParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ == IntPtr.Zero)
				id_ctor_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/zalvelin/GooglePurchase;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_, __args);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']/constructor[@name='zalveLinParams' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Double'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='boolean'] and parameter[10][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V", "")]
		public unsafe ZalveLinParams (string p0, global::Java.Lang.Double p1, global::Java.Lang.Long p2, string p3, string p4, string p5, string p6, string p7, bool p8, string p9) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, as in the one-argument
			// constructors.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string arguments need conversion into Java local references. p1 and p2 are
			// already Java objects, and p8 is a primitive boolean (Z in the signature) stored
			// directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			// The try/finally covers both creation paths, so all seven string references are freed
			// whichever path returns, and also when creation throws.
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V";
				// Slots follow the signature order exactly: index 8 holds the boolean, and every
				// other slot holds an object reference. A mismatch would pass values to the wrong
				// Java parameters.
				JValue* __args = stackalloc JValue [10];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (native_p6);
				__args [7] = new JValue (native_p7);
				__args [8] = new JValue (p8);
				__args [9] = new JValue (native_p9);
				if (GetType () != typeof (ZalveLinParams)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Double;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLjava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_Long_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p9);
			}
		}

		/// <summary>
		/// Cached delegate that the runtime uses as the native implementation of setTracking. The
		/// handler getter named in SetTracking's Register attribute creates it once.
		/// </summary>
		static Delegate cb_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetTracking through JNINativeWrapper on the first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetSetTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_Handler ()
		{
			if (cb_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_ == null)
				cb_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_);
			return cb_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_;
		}

		/// <summary>
		/// Runs when Java invokes setTracking on an object with a managed peer. Both handles map to
		/// managed objects without taking ownership (DoNotTransfer). The call then goes through the
		/// virtual SetTracking, so a C# override is reached.
		/// </summary>
		static void n_SetTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.ZalveLinParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaInterstitialTrackingParams p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaInterstitialTrackingParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTracking (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTracking, cached for the exact-type call path. The nonvirtual path
		/// looks up its own ID from ThresholdClass on each call.
		/// </summary>
		static IntPtr id_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='zalveLinParams']/method[@name='setTracking' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.veltavo.lorvozaInterstitialTrackingParams']]"
		[Register ("setTracking", "(Lcom/dalrivel/belvadex/veltavo/lorvozaInterstitialTrackingParams;)V", "GetSetTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_Handler")]
		public virtual unsafe void SetTracking (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaInterstitialTrackingParams p0)
		{
			if (id_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_ == IntPtr.Zero)
				id_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_ = JNIEnv.GetMethodID (class_ref, "setTracking", "(Lcom/dalrivel/belvadex/veltavo/lorvozaInterstitialTrackingParams;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// An exact ZalveLinParams gets a normal virtual Java call. A managed subclass gets a
			// nonvirtual call on ThresholdClass, which runs the Java base method. A virtual call
			// there would dispatch back through n_SetTracking into the C# override, and a base
			// call from that override would loop.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTracking_Lcom_dalrivel_belvadex_veltavo_lorvozaInterstitialTrackingParams_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracking", "(Lcom/dalrivel/belvadex/veltavo/lorvozaInterstitialTrackingParams;)V"), __args);
		}
	}
}
namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaPushTrackingParams", DoNotGenerateAcw=true)]
	public class LorvozaPushTrackingParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams {
		/// <summary>
		/// Field-ID cache for channelSource, following the same lazy lookup as the other field
		/// properties of LorvozaPushTrackingParams.
		/// </summary>
		static IntPtr id_channelSource_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='channelSource']"
		[Register ("channelSource")]
		public string ChannelSource {
			get {
				if (id_channelSource_jfieldId == IntPtr.Zero)
					id_channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_channelSource_jfieldId);
				// GetString takes over the local reference returned by GetObjectField
				// (TransferLocalRef), so the reference is released here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_channelSource_jfieldId == IntPtr.Zero)
					id_channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				// The temporary Java string is deleted in finally whether or not SetField
				// succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_channelSource_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for channelSourceId. Each field keeps its own ID because IDs are specific to the
		/// field name and signature.
		/// </summary>
		static IntPtr id_channelSourceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='channelSourceId']"
		[Register ("channelSourceId")]
		public string ChannelSourceId {
			get {
				if (id_channelSourceId_jfieldId == IntPtr.Zero)
					id_channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_channelSourceId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_channelSourceId_jfieldId == IntPtr.Zero)
					id_channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_channelSourceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_clicked_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='clicked']"
		[Register ("clicked")]
		public int Clicked {
			get {
				if (id_clicked_jfieldId == IntPtr.Zero)
					id_clicked_jfieldId = JNIEnv.GetFieldID (class_ref, "clicked", "I");
				return JNIEnv.GetIntField (Handle, id_clicked_jfieldId);
			}
			set {
				if (id_clicked_jfieldId == IntPtr.Zero)
					id_clicked_jfieldId = JNIEnv.GetFieldID (class_ref, "clicked", "I");
				JNIEnv.SetField (Handle, id_clicked_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for gameExternalId. Its accessors follow the same string pattern as channelSource.
		/// </summary>
		static IntPtr id_gameExternalId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='gameExternalId']"
		[Register ("gameExternalId")]
		public string GameExternalId {
			get {
				if (id_gameExternalId_jfieldId == IntPtr.Zero)
					id_gameExternalId_jfieldId = JNIEnv.GetFieldID (class_ref, "gameExternalId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_gameExternalId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_gameExternalId_jfieldId == IntPtr.Zero)
					id_gameExternalId_jfieldId = JNIEnv.GetFieldID (class_ref, "gameExternalId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_gameExternalId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for online, an int field handled like clicked.
		/// </summary>
		static IntPtr id_online_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='online']"
		[Register ("online")]
		public int Online {
			get {
				if (id_online_jfieldId == IntPtr.Zero)
					id_online_jfieldId = JNIEnv.GetFieldID (class_ref, "online", "I");
				return JNIEnv.GetIntField (Handle, id_online_jfieldId);
			}
			set {
				if (id_online_jfieldId == IntPtr.Zero)
					id_online_jfieldId = JNIEnv.GetFieldID (class_ref, "online", "I");
				JNIEnv.SetField (Handle, id_online_jfieldId, value);
			}
		}

		/// <summary>
		/// Cache for shown, an int field handled like clicked.
		/// </summary>
		static IntPtr id_shown_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/field[@name='shown']"
		[Register ("shown")]
		public int Shown {
			get {
				if (id_shown_jfieldId == IntPtr.Zero)
					id_shown_jfieldId = JNIEnv.GetFieldID (class_ref, "shown", "I");
				return JNIEnv.GetIntField (Handle, id_shown_jfieldId);
			}
			set {
				if (id_shown_jfieldId == IntPtr.Zero)
					id_shown_jfieldId = JNIEnv.GetFieldID (class_ref, "shown", "I");
				JNIEnv.SetField (Handle, id_shown_jfieldId, value);
			}
		}

		/// <summary>
		/// Class reference separate from ZalveLinParams's, so each binding resolves against its own
		/// Java class name.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaPushTrackingParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (LorvozaPushTrackingParams);
			}
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor.
		/// </summary>
		protected LorvozaPushTrackingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaPushTrackingParams']/constructor[@name='lorvozaPushTrackingParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LorvozaPushTrackingParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, like the constructors of
			// ZalveLinParams.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// A zero-length stackalloc still gives StartCreateInstance and FinishCreateInstance an
			// argument pointer for the no-argument ()V constructor.
			JValue* __args = stackalloc JValue [0];
			// A managed subclass creates its own Java type from GetType(). Only the exact type
			// uses the cached id_ctor below.
			if (GetType () != typeof (LorvozaPushTrackingParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The no-argument constructor ID is fetched once and reused for every later exact-type
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
		}
	}
}
