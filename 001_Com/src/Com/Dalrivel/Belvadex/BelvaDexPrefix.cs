/*
 * Exposes the static int fields of a Java class to C# as read-write properties and lets C# create
 * instances of that class through JNI. Each property keeps its own JNI field ID in a static
 * IntPtr, looked up on first get or set. It then reads or writes the Java static through
 * class_ref. class_ref resolves the class once and keeps the handle in java_class_handle. The
 * constructor allocates the Java object for either this type or a C# subclass.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {

	/// <summary>
	/// The registered name is the JNI slash-separated Java class name and must match the string
	/// passed to FindClass in class_ref, or class lookup fails. DoNotGenerateAcw means no Android
	/// callable wrapper is built for this type.
	/// </summary>
	[Register("com/dalrivel/belvadex/belvaDexPrefix", DoNotGenerateAcw=true)]
	public class BelvaDexPrefix : Java.Lang.Object {

		/// <summary>
		/// Holds the JNI field ID; IntPtr.Zero means it has not been looked up yet, and the getter
		/// and setter share this one cached ID.
		/// </summary>
		static IntPtr BELVADEX_VERSION_2_1_0_1_jfieldId;
		[Register ("BELVADEX_VERSION_2_1_0_1")]
		public static int BelvadexVersion2101 {
			get {
				// The "I" signature declares the Java field as int; a name or type that differs
				// from the Java class makes the lookup fail instead of returning a usable ID.
				if (BELVADEX_VERSION_2_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_1_0_1", "I");
				// Reads the current Java value on every call; only the field ID is cached, never
				// the value, so a change made from Java is seen on the next get.
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_2_1_0_1_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_2_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_1_0_1", "I");
				// Writes straight into the Java static, so Java code and later gets from C# both
				// see the new value.
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_2_1_0_1_jfieldId, value);
			}
		}

		/// <summary>
		/// Same lazy field-ID pattern as the property above, keyed by its own Java field name, so
		/// each property performs its own single lookup.
		/// </summary>
		static IntPtr BELVADEX_VERSION_2_2_1_0_jfieldId;
		[Register ("BELVADEX_VERSION_2_2_1_0")]
		public static int BelvadexVersion2210 {
			get {
				if (BELVADEX_VERSION_2_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_2_1_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_2_2_1_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_2_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_2_1_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_2_2_1_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_3_0_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_3_0_0_0")]
		public static int BelvadexVersion3000 {
			get {
				if (BELVADEX_VERSION_3_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_3_0_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_3_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_0_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_3_0_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_3_1_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_3_1_0_0")]
		public static int BelvadexVersion3100 {
			get {
				if (BELVADEX_VERSION_3_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_3_1_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_3_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_1_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_3_1_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_4_0_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_4_0_0_0")]
		public static int BelvadexVersion4000 {
			get {
				if (BELVADEX_VERSION_4_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_4_0_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_4_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_0_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_4_0_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_4_1_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_4_1_0_0")]
		public static int BelvadexVersion4100 {
			get {
				if (BELVADEX_VERSION_4_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_4_1_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_4_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_1_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_4_1_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_5_0_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_5_0_0_0")]
		public static int BelvadexVersion5000 {
			get {
				if (BELVADEX_VERSION_5_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_0_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_5_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_0_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_5_0_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_5_1_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_5_1_0_0")]
		public static int BelvadexVersion5100 {
			get {
				if (BELVADEX_VERSION_5_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_1_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_5_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_5_1_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_5_1_0_1_jfieldId;
		[Register ("BELVADEX_VERSION_5_1_0_1")]
		public static int BelvadexVersion5101 {
			get {
				if (BELVADEX_VERSION_5_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_1", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_1_0_1_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_5_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_1", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_5_1_0_1_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_5_2_0_0_jfieldId;
		[Register ("BELVADEX_VERSION_5_2_0_0")]
		public static int BelvadexVersion5200 {
			get {
				if (BELVADEX_VERSION_5_2_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_2_0_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_5_2_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_0_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_5_2_0_0_jfieldId, value);
			}
		}

		static IntPtr BELVADEX_VERSION_5_2_1_0_jfieldId;
		[Register ("BELVADEX_VERSION_5_2_1_0")]
		public static int BelvadexVersion5210 {
			get {
				if (BELVADEX_VERSION_5_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_1_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_2_1_0_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_5_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_1_0", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_5_2_1_0_jfieldId, value);
			}
		}

		/// <summary>
		/// Backed by a separate Java static; its value comes from Java at each read, so nothing
		/// here ties it to any of the other properties.
		/// </summary>
		static IntPtr BELVADEX_VERSION_CURRENT_jfieldId;
		[Register ("BELVADEX_VERSION_CURRENT")]
		public static int BelvadexVersionCurrent {
			get {
				if (BELVADEX_VERSION_CURRENT_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_CURRENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_CURRENT", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_CURRENT_jfieldId);
			}
			set {
				if (BELVADEX_VERSION_CURRENT_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_CURRENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_CURRENT", "I");
				JNIEnv.SetStaticField (class_ref, BELVADEX_VERSION_CURRENT_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass through the ref parameter on first use and reused afterwards, so
		/// every property and constructor call shares one class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/belvaDexPrefix", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this Java class and the C# type below to the Java.Lang.Object base; both must
		/// describe this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (BelvaDexPrefix); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected BelvaDexPrefix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor, looked up only on the first
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public BelvaDexPrefix () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means the Java peer exists, so
			// creating another would orphan one.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs its own Java peer type, so creation goes by GetType() with the
			// "()V" signature instead of the cached id_ctor, which belongs to this class only.
			if (GetType () != typeof (BelvaDexPrefix)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation on the new handle with the same empty argument
				// list used to start it.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Only reached for this exact type, so the <init> lookup against class_ref is correct
			// here.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper to own.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			// Finishes creation by running the constructor identified by id_ctor on the new
			// handle; StartCreateInstance and this call must use the same class and method ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
