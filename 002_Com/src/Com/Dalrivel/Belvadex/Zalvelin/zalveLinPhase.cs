/*
 * Exposes seven purchase phases as C# constants numbered 0 through 6 with no value repeated, each
 * bound to a same-named field of a Java class. It also holds the JNI wiring to look up that class
 * and to create or wrap instances of it. Construction follows the same steps as the error-code
 * wrapper. It skips creation when a Java object is already bound, builds from the subclass type
 * for managed subclasses, and otherwise creates through a cached constructor id.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// Metadata.xml XPath class reference: /api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinPhase']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLinPhase", DoNotGenerateAcw=true)]
	public class ZalveLinPhase : global::Java.Lang.Object {


		[Register ("LORVOZA_PURCHASE_PHASE_AMAZON_RESPONSE")]
		public const int ZalveLinPhaseAmazonResponse = (int) (4);

		[Register ("LORVOZA_PURCHASE_PHASE_CLIENT_VERIFICATION")]
		public const int ZalveLinPhaseClientVerification = (int) (5);

		[Register ("LORVOZA_PURCHASE_PHASE_GOOGLE_RESPONSE")]
		public const int ZalveLinPhaseGoogleResponse = (int) (3);

		[Register ("LORVOZA_PURCHASE_PHASE_HEALTH_CHECK")]
		public const int ZalveLinPhaseHealthCheck = (int) (2);

		[Register ("LORVOZA_PURCHASE_PHASE_PRE_BUY")]
		public const int ZalveLinPhasePreBuy = (int) (1);

		[Register ("LORVOZA_PURCHASE_PHASE_SERVER_VERIFICATION")]
		public const int ZalveLinPhaseServerVerification = (int) (6);

		/// <summary>
		/// Zero is a real phase here, so 0 cannot stand for "no phase" when these values are
		/// compared or stored.
		/// </summary>
		[Register ("LORVOZA_PURCHASE_PHASE_START_SERVICE")]
		public const int ZalveLinPhaseStartService = (int) (0);

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Fills java_class_handle through the ref argument on the first call and returns
				// the cached handle afterwards.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLinPhase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZalveLinPhase); }
		}

		protected ZalveLinPhase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLinPhase']/constructor[@name='zalveLinPhase' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ZalveLinPhase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second Java object is
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its Java object from its own type, not from this class's
				// cached constructor id.
				if (GetType () != typeof (ZalveLinPhase)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor id is shared by all instances and is fetched only while it is
				// still zero.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
