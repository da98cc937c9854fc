/*
 * Exposes a Java tracking-parameters object to C#: each property reads or writes the same-named
 * field on the wrapped Java instance through JNI, using the handle inherited from
 * LorvozaStandardParams. Field IDs are looked up against class_ref on first use and kept in static
 * fields, so later accesses skip the lookup. String properties convert between managed strings and
 * Java string references and release those references; int properties pass values straight
 * through. The public constructor creates the Java peer through its one-string constructor, while
 * the protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaInterstitialTrackingParams", DoNotGenerateAcw=true)]
	public class LorvozaInterstitialTrackingParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams {
		/// <summary>
		/// Cached JNI field ID, shared by all instances; zero means not yet resolved. Each other
		/// property has its own field ID of the same kind.
		/// </summary>
		static IntPtr channelSource_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='channelSource']"
		[Register ("channelSource")]
		public string ChannelSource {
			get {
				// Resolves the field ID lazily on first access. The name and the
				// "Ljava/lang/String;" signature must match the Java field exactly, or the lookup
				// fails.
				if (channelSource_jfieldId == IntPtr.Zero)
					channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, channelSource_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to GetString,
				// which releases it after converting it. Without this, each read would leave a
				// local reference behind.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (channelSource_jfieldId == IntPtr.Zero)
					channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				// Creates a new Java string for the managed value. SetField stores it in the
				// object, so the Java side keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, channelSource_jfieldId, native_value);
				} finally {
					// Deletes the local reference in finally, so a failing SetField still frees
					// it. Repeated setter calls would otherwise pile up local references in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr channelSourceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='channelSourceId']"
		[Register ("channelSourceId")]
		public string ChannelSourceId {
			get {
				if (channelSourceId_jfieldId == IntPtr.Zero)
					channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, channelSourceId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (channelSourceId_jfieldId == IntPtr.Zero)
					channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, channelSourceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr clicked_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='clicked']"
		[Register ("clicked")]
		public int Clicked {
			get {
				if (clicked_jfieldId == IntPtr.Zero)
					clicked_jfieldId = JNIEnv.GetFieldID (class_ref, "clicked", "I");
				// Int fields use the "I" signature and return a primitive, so no reference has to
				// be created or freed.
				return JNIEnv.GetIntField (Handle, clicked_jfieldId);
			}
			set {
				if (clicked_jfieldId == IntPtr.Zero)
					clicked_jfieldId = JNIEnv.GetFieldID (class_ref, "clicked", "I");
				JNIEnv.SetField (Handle, clicked_jfieldId, value);
			}
		}

		static IntPtr gameExternalId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='gameExternalId']"
		[Register ("gameExternalId")]
		public string GameExternalId {
			get {
				if (gameExternalId_jfieldId == IntPtr.Zero)
					gameExternalId_jfieldId = JNIEnv.GetFieldID (class_ref, "gameExternalId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, gameExternalId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gameExternalId_jfieldId == IntPtr.Zero)
					gameExternalId_jfieldId = JNIEnv.GetFieldID (class_ref, "gameExternalId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, gameExternalId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr hotspotTransitionId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='hotspotTransitionId']"
		[Register ("hotspotTransitionId")]
		public string HotspotTransitionId {
			get {
				if (hotspotTransitionId_jfieldId == IntPtr.Zero)
					hotspotTransitionId_jfieldId = JNIEnv.GetFieldID (class_ref, "hotspotTransitionId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, hotspotTransitionId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (hotspotTransitionId_jfieldId == IntPtr.Zero)
					hotspotTransitionId_jfieldId = JNIEnv.GetFieldID (class_ref, "hotspotTransitionId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, hotspotTransitionId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr overlayId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='overlayId']"
		[Register ("overlayId")]
		public string OverlayId {
			get {
				if (overlayId_jfieldId == IntPtr.Zero)
					overlayId_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, overlayId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (overlayId_jfieldId == IntPtr.Zero)
					overlayId_jfieldId = JNIEnv.GetFieldID (class_ref, "overlayId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, overlayId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr shown_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/field[@name='shown']"
		[Register ("shown")]
		public int Shown {
			get {
				if (shown_jfieldId == IntPtr.Zero)
					shown_jfieldId = JNIEnv.GetFieldID (class_ref, "shown", "I");
				return JNIEnv.GetIntField (Handle, shown_jfieldId);
			}
			set {
				if (shown_jfieldId == IntPtr.Zero)
					shown_jfieldId = JNIEnv.GetFieldID (class_ref, "shown", "I");
				JNIEnv.SetField (Handle, shown_jfieldId, value);
			}
		}

		/// <summary>
		/// The new modifier hides the base class's members of the same name, so lookups in this
		/// class resolve this Java class and not the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns that cached
				// value on later calls.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaInterstitialTrackingParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overriding ThresholdClass and ThresholdType tells the runtime which Java class and
		/// managed type this wrapper stands for when it resolves calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaInterstitialTrackingParams); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states who owns the reference and whether it
		/// must be released.
		/// </summary>
		protected LorvozaInterstitialTrackingParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaInterstitialTrackingParams']/constructor[@name='lorvozaInterstitialTrackingParams' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LorvozaInterstitialTrackingParams (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means a Java peer was
			// already attached. The constructor then returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue on the stack carries the string argument for the Java
				// constructor's one parameter.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass runs as its own Java class, so creation goes by runtime type
				// and signature. Using class_ref here would create an instance of the base Java
				// class instead.
				if (GetType () != typeof (LorvozaInterstitialTrackingParams)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor method ID is resolved once and then reused for every later
				// exact-type construction.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance calls the Java constructor on the object allocated by
				// StartCreateInstance, with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Freed only after both creation steps, because the Java constructor reads the
				// string through this reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
