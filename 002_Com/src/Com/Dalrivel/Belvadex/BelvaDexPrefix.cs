/*
 * Exposes the static int constants of a Java class to C# through JNI, and lets C# create instances
 * of that class. Each constant has a pair of members: a static IntPtr that caches the JNI field
 * ID, and a read-only property whose getter fills that cache on first use and then reads the int
 * from the Java class on every call. All lookups go through class_ref, which resolves the Java
 * class once and caches it in java_class_handle, so every getter and the constructor share it.
 * ThresholdClass and ThresholdType tell the binding base class which Java class and managed type
 * this wrapper stands for.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/belvaDexPrefix", DoNotGenerateAcw=true)]
	public class BelvaDexPrefix : global::Java.Lang.Object {
		/// <summary>
		/// Zero means the JNI field ID has not been looked up yet; once set, the getter reuses it
		/// and never clears it.
		/// </summary>
		static IntPtr BELVADEX_VERSION_2_1_0_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_2_1_0_1']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_2_1_0_1")]
		public static int BelvadexVersion2101 {
			get {
				// The zero check means only the first read pays for GetStaticFieldID; if the field
				// cannot be found the call fails, the assignment never happens, and the next read
				// tries the lookup again.
				if (BELVADEX_VERSION_2_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_1_0_1", "I");
				// Only the field ID is cached, not the value: every read goes through JNI and
				// returns the int the Java class holds at that moment.
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_2_1_0_1_jfieldId);
			}
		}

		/// <summary>
		/// Each constant below repeats this pair of an ID slot and a getter. A JNI field ID names
		/// exactly one field, so every constant needs its own slot; sharing one would return the
		/// wrong constant.
		/// </summary>
		static IntPtr BELVADEX_VERSION_2_2_1_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_2_2_1_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_2_2_1_0")]
		public static int BelvadexVersion2210 {
			get {
				// The name string must match the Java field exactly, and "I" is the JNI type
				// signature for int; a mismatch in either makes the lookup fail rather than find
				// some other field.
				if (BELVADEX_VERSION_2_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_2_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_2_2_1_0", "I");
				// class_ref is evaluated again here, but FindClass returns the handle already
				// stored in java_class_handle, so the class search is not repeated.
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_2_2_1_0_jfieldId);
			}
		}

		/// <summary>
		/// The Register attribute on the property keeps the Java field name, while the C# name
		/// drops the underscores, so BELVADEX_VERSION_3_0_0_0 is read through BelvadexVersion3000.
		/// Searching for the Java name finds the string literal in the getter, not the property.
		/// </summary>
		static IntPtr BELVADEX_VERSION_3_0_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_3_0_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_3_0_0_0")]
		public static int BelvadexVersion3000 {
			get {
				// Trace: on the first read of BelvadexVersion3000 the slot is zero, so the ID is
				// fetched and stored. On the second read the slot is nonzero, so control goes
				// straight to GetStaticIntField with the stored ID.
				if (BELVADEX_VERSION_3_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_3_0_0_0_jfieldId);
			}
		}

		/// <summary>
		/// The ID slots are static, so all threads share them. Two threads reading for the first
		/// time may both run the lookup and each store its result; after that, every read skips the
		/// lookup.
		/// </summary>
		static IntPtr BELVADEX_VERSION_3_1_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_3_1_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_3_1_0_0")]
		public static int BelvadexVersion3100 {
			get {
				if (BELVADEX_VERSION_3_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_3_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_3_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_3_1_0_0_jfieldId);
			}
		}

		/// <summary>
		/// There is no setter, so C# code cannot write the Java field through this class.
		/// </summary>
		static IntPtr BELVADEX_VERSION_4_0_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_4_0_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_4_0_0_0")]
		public static int BelvadexVersion4000 {
			get {
				// GetStaticFieldID is passed class_ref, so the first read of any constant also
				// resolves the class if no earlier member has done so.
				if (BELVADEX_VERSION_4_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_4_0_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_4_1_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_4_1_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_4_1_0_0")]
		public static int BelvadexVersion4100 {
			get {
				if (BELVADEX_VERSION_4_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_4_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_4_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_4_1_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_0_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_0_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_0_0_0")]
		public static int BelvadexVersion5000 {
			get {
				if (BELVADEX_VERSION_5_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_0_0_0", "I");
				// Reading a static field needs no instance, so these properties work without the
				// constructor ever being called, and they never use Handle.
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_0_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_1_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_1_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_1_0_0")]
		public static int BelvadexVersion5100 {
			get {
				if (BELVADEX_VERSION_5_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_1_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_1_0_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_1_0_1']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_1_0_1")]
		public static int BelvadexVersion5101 {
			get {
				if (BELVADEX_VERSION_5_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_1_0_1", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_1_0_1_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_2_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_2_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_2_0_0")]
		public static int BelvadexVersion5200 {
			get {
				if (BELVADEX_VERSION_5_2_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_2_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_2_1_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_2_1_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_2_1_0")]
		public static int BelvadexVersion5210 {
			get {
				if (BELVADEX_VERSION_5_2_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_2_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_2_1_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_2_1_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_3_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_3_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_3_0_0")]
		public static int BelvadexVersion5300 {
			get {
				if (BELVADEX_VERSION_5_3_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_3_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_3_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_3_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_4_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_4_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_4_0_0")]
		public static int BelvadexVersion5400 {
			get {
				if (BELVADEX_VERSION_5_4_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_4_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_4_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_4_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_5_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_5_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_5_0_0")]
		public static int BelvadexVersion5500 {
			get {
				if (BELVADEX_VERSION_5_5_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_5_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_5_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_5_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_0")]
		public static int BelvadexVersion5600 {
			get {
				if (BELVADEX_VERSION_5_6_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_1']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_1")]
		public static int BelvadexVersion5601 {
			get {
				if (BELVADEX_VERSION_5_6_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_1", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_1_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_2']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_2")]
		public static int BelvadexVersion5602 {
			get {
				if (BELVADEX_VERSION_5_6_0_2_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_2", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_2_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_3']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_3")]
		public static int BelvadexVersion5603 {
			get {
				if (BELVADEX_VERSION_5_6_0_3_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_3", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_3_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_4']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_4")]
		public static int BelvadexVersion5604 {
			get {
				if (BELVADEX_VERSION_5_6_0_4_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_4", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_4_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_5_6_0_5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_5_6_0_5']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_5_6_0_5")]
		public static int BelvadexVersion5605 {
			get {
				if (BELVADEX_VERSION_5_6_0_5_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_5_6_0_5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_5_6_0_5", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_5_6_0_5_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_0_0")]
		public static int BelvadexVersion6000 {
			get {
				if (BELVADEX_VERSION_6_0_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_1_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_1_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_1_0")]
		public static int BelvadexVersion6010 {
			get {
				if (BELVADEX_VERSION_6_0_1_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_1_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_1_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_1_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_2_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_2_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_2_0")]
		public static int BelvadexVersion6020 {
			get {
				if (BELVADEX_VERSION_6_0_2_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_2_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_2_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_2_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_3_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_3_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_3_0")]
		public static int BelvadexVersion6030 {
			get {
				if (BELVADEX_VERSION_6_0_3_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_3_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_3_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_3_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_4_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_4_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_4_0")]
		public static int BelvadexVersion6040 {
			get {
				if (BELVADEX_VERSION_6_0_4_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_4_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_4_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_4_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_0_5_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_0_5_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_0_5_0")]
		public static int BelvadexVersion6050 {
			get {
				if (BELVADEX_VERSION_6_0_5_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_0_5_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_0_5_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_0_5_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_1_0_0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_1_0_0']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_1_0_0")]
		public static int BelvadexVersion6100 {
			get {
				if (BELVADEX_VERSION_6_1_0_0_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_1_0_0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_1_0_0", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_1_0_0_jfieldId);
			}
		}

		static IntPtr BELVADEX_VERSION_6_1_0_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_6_1_0_1']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_6_1_0_1")]
		public static int BelvadexVersion6101 {
			get {
				if (BELVADEX_VERSION_6_1_0_1_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_6_1_0_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_6_1_0_1", "I");
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_6_1_0_1_jfieldId);
			}
		}

		/// <summary>
		/// BELVADEX_VERSION_CURRENT is read the same way as the numbered constants. Nothing in this
		/// class relates its value to them, so any comparison between them is left to callers.
		/// </summary>
		static IntPtr BELVADEX_VERSION_CURRENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/field[@name='BELVADEX_VERSION_CURRENT']"
		[global::Android.Runtime.Register ("BELVADEX_VERSION_CURRENT")]
		public static int BelvadexVersionCurrent {
			get {
				if (BELVADEX_VERSION_CURRENT_jfieldId == IntPtr.Zero)
					BELVADEX_VERSION_CURRENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BELVADEX_VERSION_CURRENT", "I");
				// The int is returned exactly as JNI delivers it; the getter does no range check
				// or mapping.
				return JNIEnv.GetStaticIntField (class_ref, BELVADEX_VERSION_CURRENT_jfieldId);
			}
		}

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass on first use. The new modifier
		/// hides the base member of the same name, so this class keeps a handle to its own Java
		/// class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the cache by ref. While the cache is zero it resolves the class
				// from its slash-separated JNI name and stores the result; later calls return the
				// stored handle.
				return global::Android.Runtime.JNIEnv.FindClass ("com/dalrivel/belvadex/belvaDexPrefix", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding base uses ThresholdClass and ThresholdType to decide whether a call can be
		/// dispatched virtually or must go non-virtually to this Java class; here both name this
		/// binding itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass still reports this type here, so GetType() differs from ThresholdType
		/// exactly when the object is a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BelvaDexPrefix); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes ownership of javaReference, and no Java constructor runs
		/// on this path.
		/// </summary>
		protected BelvaDexPrefix (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, filled on the first direct
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='belvaDexPrefix']/constructor[@name='belvaDexPrefix' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelvaDexPrefix () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached by this point, construction stops here so that
			// no second Java instance is created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Example: for a managed subclass, GetType() returns that subclass, so the Java
				// object is created from the subclass's own Java type and its overrides can be
				// reached from Java. This path needs a Java wrapper generated for the subclass,
				// because DoNotGenerateAcw only stops one being generated for this class.
				if (GetType () != typeof (BelvaDexPrefix)) {
					// StartCreateInstance returns a local reference, and TransferLocalRef hands
					// ownership of it to SetHandle.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// The object is allocated first and only now has its Java constructor run, so
					// the handle is already attached to this wrapper if that constructor calls
					// back into managed code.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					// Returning here keeps the direct-type path below from constructing a second
					// object.
					return;
				}

				// "<init>" with "()V" is the JNI name and signature of a constructor that takes no
				// arguments and returns nothing.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// The same two steps as the subclass path, allocating first and then running the
				// constructor, but using the cached constructor ID on this Java class.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
