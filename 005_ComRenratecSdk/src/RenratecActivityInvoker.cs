/*
 * Lets managed code hold a Java activity instance through a concrete type, adopting an existing
 * JNI handle under the given ownership rule.
 */
using System;
using Android.Runtime;

namespace Com.Renratec.Sdk {
    [Register ("com/renratec/sdk/RenratecActivity", DoNotGenerateAcw = true)]
    internal class RenratecActivityInvoker : RenratecActivity {
        public RenratecActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Reports the invoker itself as the threshold type.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (RenratecActivityInvoker); }
        }
    }
}
