/*
 * Wraps an existing Java handle of the registered class in a concrete managed type. Its
 * ThresholdType names this invoker, so calls through the base class are made as ordinary virtual
 * Java calls.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core
{
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveCoreSupport", DoNotGenerateAcw=true)]
	internal class RaveCoreSupportInvoker : RaveCoreSupport
	{
		public RaveCoreSupportInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCoreSupportInvoker); }
		}

	}
}
