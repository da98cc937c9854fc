/*
 * Concrete subclass the runtime creates to wrap Java instances of the abstract class. Its own
 * ThresholdType makes inherited members take the direct virtual-call path.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveCoreManager", DoNotGenerateAcw=true)]
	internal class RaveCoreManagerInvoker : global::CO.Valmelia.Sdk.Core.RaveCoreManager {
		public RaveCoreManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCoreManagerInvoker); }
		}

	}
}
