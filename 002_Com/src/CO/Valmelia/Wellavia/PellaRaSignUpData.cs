/*
 * Exposes the three public fields of a Java sign-up data object as managed properties. Every get
 * and set reads or writes the Java object itself through JNI, so no copies are held on the managed
 * side. Each property looks up its field ID on first use and caches it against class_ref, and
 * class_ref itself is found once and cached. The public constructor creates a new Java instance,
 * while the protected one wraps a handle that already exists.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaSignUpData']"
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaSignUpData", DoNotGenerateAcw=true)]
	public class PellaRaSignUpData : global::Java.Lang.Object {
		/// <summary>
		/// Field ID shared by all instances; zero means not yet looked up. "Z" is the JNI signature
		/// of a Java boolean.
		/// </summary>
		static IntPtr acceptedNewsletter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaSignUpData']/field[@name='acceptedNewsletter']"
		[Register ("acceptedNewsletter")]
		public bool AcceptedNewsletter {
			get {
				if (acceptedNewsletter_jfieldId == IntPtr.Zero)
					acceptedNewsletter_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptedNewsletter", "Z");
				return JNIEnv.GetBooleanField (Handle, acceptedNewsletter_jfieldId);
			}
			set {
				if (acceptedNewsletter_jfieldId == IntPtr.Zero)
					acceptedNewsletter_jfieldId = JNIEnv.GetFieldID (class_ref, "acceptedNewsletter", "Z");
				JNIEnv.SetField (Handle, acceptedNewsletter_jfieldId, value);
			}
		}

		static IntPtr birthYear_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaSignUpData']/field[@name='birthYear']"
		[Register ("birthYear")]
		public string BirthYear {
			get {
				if (birthYear_jfieldId == IntPtr.Zero)
					birthYear_jfieldId = JNIEnv.GetFieldID (class_ref, "birthYear", "Ljava/lang/String;");
				// GetObjectField yields a local reference, and TransferLocalRef lets GetString
				// delete it after copying the text, so repeated reads do not pile up local
				// references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, birthYear_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (birthYear_jfieldId == IntPtr.Zero)
					birthYear_jfieldId = JNIEnv.GetFieldID (class_ref, "birthYear", "Ljava/lang/String;");
				// NewString makes a local reference that SetField does not take over; the finally
				// frees it even if SetField throws, while the Java field keeps its own reference
				// to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, birthYear_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr passedCoppaCheck_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaSignUpData']/field[@name='passedCoppaCheck']"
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
				JNIEnv.SetField (Handle, passedCoppaCheck_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled by FindClass on first use and reused afterwards, so every accessor can read
		/// class_ref cheaply.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/wellavia/PellaRaSignUpData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PellaRaSignUpData); }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one passed in from Java; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected PellaRaSignUpData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.wellavia']/class[@name='PellaRaSignUpData']/constructor[@name='PellaRaSignUpData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PellaRaSignUpData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a nonzero Handle means a Java object is already
			// attached and no second one may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java object of its own Java class so that its
				// overrides are reached. The cached constructor ID below would build a plain
				// PellaRaSignUpData instead.
				if (GetType () != typeof (PellaRaSignUpData)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The allocation's local reference is handed to SetHandle before
				// FinishCreateInstance runs the Java constructor, so the wrapper already owns the
				// handle while that constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
