/*
 * Exposes the Java Level enum nested in DalriroLogger to C#. Each static property looks up its
 * Java field ID once and caches it in a static IntPtr. It then reads the static field on every
 * call and wraps the returned reference in a DalriroLoggerLevel. Values() follows the same pattern
 * with a cached method ID. All lookups go through class_ref, which resolves the Java class handle
 * and keeps it in java_class_handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Dalriro.Android.Logger
{
	/// <summary>
	/// Binds the Java nested enum Level of DalriroLogger. Instances come only from the static
	/// properties or Values(), each wrapping a Java reference rather than a C# enum value.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/dalriro/android/logger/DalriroLogger$Level", DoNotGenerateAcw=true)]
	public sealed class DalriroLoggerLevel : global::Java.Lang.Enum {

		/// <summary>
		/// JNI field ID for DEBUG; IntPtr.Zero means it has not been looked up yet, and the Debug
		/// getter fills it on first use. The other four field IDs below follow the same rule.
		/// </summary>
		static IntPtr DEBUG_jfieldId;

		static IntPtr ERROR_jfieldId;

		static IntPtr INFO_jfieldId;

		static IntPtr VERBOSE_jfieldId;

		static IntPtr WARN_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass through class_ref, so the class lookup is done once and
		/// reused by every property and by Values().
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether the wrapper takes
		/// over the handle or makes its own copy.
		/// </summary>
		internal DalriroLoggerLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register("DEBUG")]
		public static Com.Dalriro.Android.Logger.DalriroLoggerLevel Debug {
			get {
				// Looked up by name and JNI type signature; the signature must match the Java
				// field declaration or the lookup fails.
				if (DEBUG_jfieldId == IntPtr.Zero)
					DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEBUG", "Lcom/dalriro/android/logger/DalriroLogger$Level;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEBUG_jfieldId);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which releases it, so repeated property reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Logger.DalriroLoggerLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("ERROR")]
		public static Com.Dalriro.Android.Logger.DalriroLoggerLevel Error {
			get {
				if (ERROR_jfieldId == IntPtr.Zero)
					ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR", "Lcom/dalriro/android/logger/DalriroLogger$Level;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Logger.DalriroLoggerLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("INFO")]
		public static Com.Dalriro.Android.Logger.DalriroLoggerLevel Info {
			get {
				if (INFO_jfieldId == IntPtr.Zero)
					INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INFO", "Lcom/dalriro/android/logger/DalriroLogger$Level;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Logger.DalriroLoggerLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("VERBOSE")]
		public static Com.Dalriro.Android.Logger.DalriroLoggerLevel Verbose {
			get {
				if (VERBOSE_jfieldId == IntPtr.Zero)
					VERBOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VERBOSE", "Lcom/dalriro/android/logger/DalriroLogger$Level;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VERBOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Logger.DalriroLoggerLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("WARN")]
		public static Com.Dalriro.Android.Logger.DalriroLoggerLevel Warn {
			get {
				if (WARN_jfieldId == IntPtr.Zero)
					WARN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WARN", "Lcom/dalriro/android/logger/DalriroLogger$Level;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WARN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Logger.DalriroLoggerLevel> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each access calls FindClass, but after the first call the handle cached in
		/// java_class_handle is returned.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalriro/android/logger/DalriroLogger$Level", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper belongs
		/// to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroLoggerLevel); }
		}
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		[Register ("values", "()[Lcom/dalriro/android/logger/DalriroLogger$Level;", "")]
		public static unsafe global::Com.Dalriro.Android.Logger.DalriroLoggerLevel[] Values ()
		{
			// Cached like the field IDs; Java's values() hands back a new array on every call.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalriro/android/logger/DalriroLogger$Level;");
			try {
				// GetArray turns the returned Java array into a C# array holding one wrapper per
				// enum constant, and releases the local array reference.
				return (global::Com.Dalriro.Android.Logger.DalriroLoggerLevel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalriro.Android.Logger.DalriroLoggerLevel));
			} finally {
			}
		}
	}
}
