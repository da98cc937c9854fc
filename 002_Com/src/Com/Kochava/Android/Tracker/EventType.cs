/*
 * Exposes each constant of a Java enum to managed code as a static property of a sealed wrapper
 * type, along with the enum's valueOf and values methods. Every accessor follows the same two
 * steps: it looks up a JNI field or method ID once against class_ref and caches it in a static
 * IntPtr, then reads the Java value and wraps it with GetObject. class_ref resolves and caches the
 * Java class handle itself, so all members share that handle and no call has to come first.
 * Managed instances are created only through the internal handle constructor.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Kochava.Android.Tracker {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.kochava.android.tracker']/enum[@name='EventType']"
	[Register ("com/kochava/android/tracker/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : Java.Lang.Enum {


		/// <summary>
		/// Holds the JNI field ID for Achievement, where IntPtr.Zero means it has not been looked
		/// up yet. Each other *_jfieldId field plays the same role for its own constant.
		/// </summary>
		static IntPtr Achievement_jfieldId;

		[Register ("Achievement")]
		public static Com.Kochava.Android.Tracker.EventType Achievement {
			get {
				// The ID is looked up by name and type signature on the first access only, and
				// later reads go straight to fetching the field value. If the name or signature
				// did not match the Java class, this lookup would fail at runtime rather than at
				// build time.
				if (Achievement_jfieldId == IntPtr.Zero)
					Achievement_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievement", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Achievement_jfieldId);
				// TransferLocalRef hands the local reference returned by GetStaticObjectField over
				// to the wrapper, so the caller has no local reference to delete after reading the
				// property.
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AddToCart_jfieldId;

		[Register ("AddToCart")]
		public static Com.Kochava.Android.Tracker.EventType AddToCart {
			get {
				if (AddToCart_jfieldId == IntPtr.Zero)
					AddToCart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AddToCart", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AddToCart_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr AddToWishList_jfieldId;

		[Register ("AddToWishList")]
		public static Com.Kochava.Android.Tracker.EventType AddToWishList {
			get {
				if (AddToWishList_jfieldId == IntPtr.Zero)
					AddToWishList_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AddToWishList", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AddToWishList_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CheckoutStart_jfieldId;

		[Register ("CheckoutStart")]
		public static Com.Kochava.Android.Tracker.EventType CheckoutStart {
			get {
				if (CheckoutStart_jfieldId == IntPtr.Zero)
					CheckoutStart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CheckoutStart", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CheckoutStart_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LevelComplete_jfieldId;

		[Register ("LevelComplete")]
		public static Com.Kochava.Android.Tracker.EventType LevelComplete {
			get {
				if (LevelComplete_jfieldId == IntPtr.Zero)
					LevelComplete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LevelComplete", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LevelComplete_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Purchase_jfieldId;

		[Register ("Purchase")]
		public static Com.Kochava.Android.Tracker.EventType Purchase {
			get {
				if (Purchase_jfieldId == IntPtr.Zero)
					Purchase_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Purchase", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Purchase_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Rating_jfieldId;

		[Register ("Rating")]
		public static Com.Kochava.Android.Tracker.EventType Rating {
			get {
				if (Rating_jfieldId == IntPtr.Zero)
					Rating_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Rating", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Rating_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RegistrationComplete_jfieldId;

		[Register ("RegistrationComplete")]
		public static Com.Kochava.Android.Tracker.EventType RegistrationComplete {
			get {
				if (RegistrationComplete_jfieldId == IntPtr.Zero)
					RegistrationComplete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RegistrationComplete", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RegistrationComplete_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Search_jfieldId;

		[Register ("Search")]
		public static Com.Kochava.Android.Tracker.EventType Search {
			get {
				if (Search_jfieldId == IntPtr.Zero)
					Search_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Search", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Search_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TutorialComplete_jfieldId;

		[Register ("TutorialComplete")]
		public static Com.Kochava.Android.Tracker.EventType TutorialComplete {
			get {
				if (TutorialComplete_jfieldId == IntPtr.Zero)
					TutorialComplete_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TutorialComplete", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TutorialComplete_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Undefined_jfieldId;

		[Register ("Undefined")]
		public static Com.Kochava.Android.Tracker.EventType Undefined {
			get {
				if (Undefined_jfieldId == IntPtr.Zero)
					Undefined_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Undefined", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Undefined_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr View_jfieldId;

		[Register ("View")]
		public static Com.Kochava.Android.Tracker.EventType View {
			get {
				if (View_jfieldId == IntPtr.Zero)
					View_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "View", "Lcom/kochava/android/tracker/EventType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, View_jfieldId);
				return Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached handle to the Java class, filled by the FindClass call in class_ref and shared by
		/// every field lookup, method lookup and threshold property here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the handle on the first call and
				// return the stored value afterwards, so repeated property reads do not search for
				// the class again.
				return JNIEnv.FindClass ("com/kochava/android/tracker/EventType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class and which managed type this wrapper
		/// corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EventType); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer states whether the wrapper takes over,
		/// copies or leaves that reference.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/kochava/android/tracker/EventType;", "")]
		public static unsafe Com.Kochava.Android.Tracker.EventType ValueOf (string p0)
		{
			// Uses the same lazy caching as the field IDs, resolving the static method ID once
			// from its name and JNI signature.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/kochava/android/tracker/EventType;");
			// Copies the managed string into a new Java string, whose local reference the finally
			// block releases whether or not the Java call throws. For example, ValueOf("Purchase")
			// wraps the same Java constant that the Purchase property reads. A name that matches
			// no constant makes Java's enum valueOf throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue slot on the stack holds the one argument, so the call needs no
				// heap allocation for its argument list.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/kochava/android/tracker/EventType;", "")]
		public static Com.Kochava.Android.Tracker.EventType[] Values ()
		{
			// Resolved once and then reused, like the other IDs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/kochava/android/tracker/EventType;");
			// Java values() returns a fresh array of all constants in declaration order. GetArray
			// converts it into a managed array of EventType wrappers and, through
			// TransferLocalRef, takes over the local array reference. Changing an element of the
			// returned array does not affect later calls.
			return (Com.Kochava.Android.Tracker.EventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Kochava.Android.Tracker.EventType));
		}

	}
}
