/*
 * Exposes seventeen purchase error codes as C# constants, numbered 1 through 17 with no value
 * repeated, each bound to a same-named field of a Java class. It also holds the JNI wiring for
 * that class. The constants are compile-time literals, so reading them needs no JNI call. The Java
 * class handle is looked up once and cached in java_class_handle. The public constructor uses that
 * handle to build a new Java object and bind it to this wrapper, while the protected constructor
 * wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// Metadata.xml XPath class reference: /api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinErrorCode']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLinErrorCode", DoNotGenerateAcw=true)]
	public class ZalveLinErrorCode : global::Java.Lang.Object {


		/// <summary>
		/// Register names the Java field this constant stands for, but the integer is a C# literal,
		/// so no JNI lookup happens when it is read.
		/// </summary>
		[Register ("LORVOZA_PURCHASE_ERROR_CODE_ALREADY_PURCHASING")]
		public const int ZalveLinErrorCodeAlreadyPurchasing = (int) (2);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_AMAZON_FAILURE")]
		public const int ZalveLinErrorCodeAmazonFailure = (int) (5);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_BAD_REQUEST")]
		public const int ZalveLinErrorCodeBadRequest = (int) (9);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_BAD_START_DATE")]
		public const int ZalveLinErrorCodeBadStartDate = (int) (7);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_GOOGLE_FAILURE")]
		public const int ZalveLinErrorCodeGoogleFailure = (int) (4);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_NO_PRODUCT_INFO")]
		public const int ZalveLinErrorCodeNoProductInfo = (int) (3);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_PRODUCT_MISMATCH")]
		public const int ZalveLinErrorCodeProductMismatch = (int) (6);

		[Register ("LORVOZA_PURCHASE_ERROR_CODE_RESTORE_IN_PROGRESS")]
		public const int ZalveLinErrorCodeRestoreInProgress = (int) (1);

		[Register ("LORVOZA_PURCHASE_ERROR_DEV_PAYLOAD_DOES_NOT_MATCH")]
		public const int ZalveLinErrorDevPayloadDoesNotMatch = (int) (13);

		[Register ("LORVOZA_PURCHASE_ERROR_DEV_PAYLOAD_JSON_EXCEPTION")]
		public const int ZalveLinErrorDevPayloadJsonException = (int) (14);

		[Register ("LORVOZA_PURCHASE_ERROR_DEV_PAYLOAD_NO_SUCH_ALGORITHM")]
		public const int ZalveLinErrorDevPayloadNoSuchAlgorithm = (int) (12);

		[Register ("LORVOZA_PURCHASE_ERROR_DEV_PAYLOAD_TOO_LARGE")]
		public const int ZalveLinErrorDevPayloadTooLarge = (int) (11);

		[Register ("LORVOZA_PURCHASE_ERROR_MISSING_ORDER_ID")]
		public const int ZalveLinErrorMissingOrderId = (int) (16);

		[Register ("LORVOZA_PURCHASE_ERROR_MISSING_SIGNATURE")]
		public const int ZalveLinErrorMissingSignature = (int) (15);

		[Register ("LORVOZA_PURCHASE_ERROR_NO_REQUEST_ID")]
		public const int ZalveLinErrorNoRequestId = (int) (8);

		[Register ("LORVOZA_PURCHASE_ERROR_SERVICE_NOT_STARTED")]
		public const int ZalveLinErrorServiceNotStarted = (int) (10);

		[Register ("LORVOZA_PURCHASE_NO_USER_LOGGED_IN")]
		public const int ZalveLinNoUserLoggedIn = (int) (17);

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on first use, so
				// later reads return the cached handle.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLinErrorCode", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinErrorCode); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		protected ZalveLinErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinErrorCode']/constructor[@name='zalveLinErrorCode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZalveLinErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so creating
			// another would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own type
				// so that the Java side matches the subclass rather than this class.
				if (GetType () != typeof (ZalveLinErrorCode)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor id is shared by all instances and is looked up only while it is
				// still zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which owns it
				// from then on.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
