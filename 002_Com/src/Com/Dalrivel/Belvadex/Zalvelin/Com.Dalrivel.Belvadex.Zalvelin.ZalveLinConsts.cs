/*
 * Makes the Java class zalveLinConsts usable from managed code: a payload size limit and a set of
 * string keys as C# constants, plus a constructor that creates a matching Java instance. As const
 * fields, the values are built into calling code, so reading them needs no JNI call. A change on
 * the Java side therefore needs the values here changed and callers rebuilt. Only the constructor
 * touches the Java class, through class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLinConsts", DoNotGenerateAcw=true)]
	public class ZalveLinConsts : Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once it is found. FindClass receives it by ref, looks the
		/// class up only while it is IntPtr.Zero and stores the result, so later reads of class_ref
		/// reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLinConsts", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both point at zalveLinConsts itself, pairing the Java
		/// class with this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinConsts); }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer sets who owns the
		/// handle.
		/// </summary>
		protected ZalveLinConsts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/constructor[@name='zalveLinConsts' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZalveLinConsts () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero when the managed object is being built for a Java instance that
			// already exists. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java counterpart created from its type, not the
			// base zalveLinConsts constructor.
			if (GetType () != typeof (ZalveLinConsts)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument constructor on the subclass instance allocated above.
				// SetHandle comes first, so the managed peer is bound before the Java constructor
				// runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// For this exact class, the "<init>" constructor ID is resolved once and cached in
			// id_ctor. Allocation and construction then run in two steps around SetHandle, in the
			// same order as the subclass path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='MAX_PAYLOAD_SIZE']"
		[Register ("MAX_PAYLOAD_SIZE")]
		public const int MaxPayloadSize = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_CURRENCY']"
		[Register ("ZALVELIN_CURRENCY")]
		public const string ZalvelinCurrency = (string) "currency";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_DESCRIPTION']"
		[Register ("ZALVELIN_DESCRIPTION")]
		public const string ZalvelinDescription = (string) "description";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_PRICE_CURRENCY_CODE']"
		[Register ("ZALVELIN_PRICE_CURRENCY_CODE")]
		public const string ZalvelinPriceCurrencyCode = (string) "price_currency_code";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_PRICE_DOUBLE']"
		[Register ("ZALVELIN_PRICE_DOUBLE")]
		public const string ZalvelinPriceDouble = (string) "priceDouble";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_PRICE_MICROS']"
		[Register ("ZALVELIN_PRICE_MICROS")]
		public const string ZalvelinPriceMicros = (string) "priceMicros";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_PRICE_STRING']"
		[Register ("ZALVELIN_PRICE_STRING")]
		public const string ZalvelinPriceString = (string) "price";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='ZALVELIN_TITLE']"
		[Register ("ZALVELIN_TITLE")]
		public const string ZalvelinTitle = (string) "title";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='BFG_PAYLOAD']"
		[Register ("BFG_PAYLOAD")]
		public const string BfgPayload = (string) "bfg";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinConsts']/field[@name='DEV_PAYLOAD']"
		[Register ("DEV_PAYLOAD")]
		public const string DevPayload = (string) "game";
	}
}
