/*
 * Wraps a Java object from the JNI layer and exposes three of its instance fields as C#
 * properties, two booleans and one string. Each property getter and setter first looks up the
 * field ID against class_ref, then caches it in its own static field. It then reads or writes that
 * field on the object's Handle. Every field lookup and the base-class constructor depend on
 * class_ref, which resolves the Java class once and caches it.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia {
	[global::Android.Runtime.Register ("co/valmelia/wellavia/PellaRaSignUpData", DoNotGenerateAcw=true)]
	public class PellaRaSignUpData : Java.Lang.Object {
		static IntPtr acceptedNewsletter_jfieldId;

		[Register ("acceptedNewsletter")]
		public bool AcceptedNewsletter {
			get {
				// The lookup runs only on first access; "Z" is the JNI type signature for boolean.
				if (acceptedNewsletter_jfieldId == IntPtr.Zero)
					acceptedNewsletter_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptedNewsletter", "Z");
				return JNIEnv.GetBooleanField (Handle, acceptedNewsletter_jfieldId);
			}
			set {
				if (acceptedNewsletter_jfieldId == IntPtr.Zero)
					acceptedNewsletter_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptedNewsletter", "Z");
				try {
					JNIEnv.SetField (Handle, acceptedNewsletter_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr birthYear_jfieldId;

		[Register ("birthYear")]
		public string BirthYear {
			get {
				if (birthYear_jfieldId == IntPtr.Zero)
					birthYear_jfieldId = JNIEnv.GetFieldID (class_ref, "birthYear", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, birthYear_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the
				// conversion, which releases it after copying the string into a managed one.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (birthYear_jfieldId == IntPtr.Zero)
					birthYear_jfieldId = JNIEnv.GetFieldID (class_ref, "birthYear", "Ljava/lang/String;");
				// NewString makes a local reference. The finally block deletes it after the store,
				// even if SetField throws; the Java field keeps its own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, birthYear_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr passedCoppaCheck_jfieldId;

		[Register ("passedCoppaCheck")]
		public bool PassedCoppaCheck {
			get {
				if (passedCoppaCheck_jfieldId == IntPtr.Zero)
					passedCoppaCheck_jfieldId = JNIEnv.GetFieldID (class_ref, "passedCoppaCheck", "Z");
				return JNIEnv.GetBooleanField (Handle, passedCoppaCheck_jfieldId);
			}
			set {
				if (passedCoppaCheck_jfieldId == IntPtr.Zero)
					passedCoppaCheck_jfieldId = JNIEnv.GetFieldID (class_ref, "passedCoppaCheck", "Z");
				try {
					JNIEnv.SetField (Handle, passedCoppaCheck_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill it on the first call and
				// reuse it afterwards.
				return JNIEnv.FindClass ("co/valmelia/wellavia/PellaRaSignUpData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PellaRaSignUpData); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected PellaRaSignUpData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		[Register (".ctor", "()V", "")]
		public PellaRaSignUpData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its Java instance from its own type with the
				// no-argument signature, not from this class's constructor ID.
				if (GetType () != typeof (PellaRaSignUpData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Base-class path: the "<init>" method ID is looked up once and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
