/*
 * Binds a Java class and its nested Level enum so managed code can read the Debug and Info
 * constants from Java. Each read fetches the constant from the Java static field again. Only the
 * field id is kept between reads.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex {

	// The Java class com/dalrivel/belvadex/bfgLogParams and its Level enum, which EnumMethods maps
	// the managed log levels onto.
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgLogParams", DoNotGenerateAcw=true)]
	public class BfgLogParams : global::Java.Lang.Object {

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected BfgLogParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgLogParams$Level", DoNotGenerateAcw=true)]
		public sealed class Level : global::Java.Lang.Enum {

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass fills java_class_handle on the first call and returns the stored
					// handle afterwards.
					return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgLogParams$Level", ref java_class_handle);
				}
			}

			static IntPtr Debug_jfieldId;
			static IntPtr Info_jfieldId;

			[Register ("Debug")]
			public static global::Com.Dalrivel.Belvadex.BfgLogParams.Level Debug {
				get {
					// The field id is looked up on first read and kept for the Info and Debug
					// getters alike.
					if (Debug_jfieldId == IntPtr.Zero)
						Debug_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Debug", "Lcom/dalrivel/belvadex/bfgLogParams$Level;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Debug_jfieldId);
					// The local reference from GetStaticObjectField is handed to the wrapper,
					// which takes it over, so no DeleteLocalRef follows.
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgLogParams.Level> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register ("Info")]
			public static global::Com.Dalrivel.Belvadex.BfgLogParams.Level Info {
				get {
					if (Info_jfieldId == IntPtr.Zero)
						Info_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Info", "Lcom/dalrivel/belvadex/bfgLogParams$Level;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Info_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.BfgLogParams.Level> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
