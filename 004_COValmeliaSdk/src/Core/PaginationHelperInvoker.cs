/*
 * Wraps an existing Java PaginationHelper object for managed code by taking a JNI handle and an
 * ownership mode, and names itself as the threshold type for the binding runtime.
 */
namespace CO.Valmelia.Sdk.Core
{
    using System;
    using Android.Runtime;

    [global::Android.Runtime.RegisterAttribute("co/valmelia/sdk/core/PaginationHelper", DoNotGenerateAcw=true)]
    internal class PaginationHelperInvoker : PaginationHelper {
        static IntPtr id_getChunkAtOffset_ILco_valmelia_sdk_internal_IOperationManager_IOperationCallback_;

        static IntPtr id_getCount_Ljava_lang_Object_;

        static IntPtr id_shouldContinue_ILjava_lang_Object_;

        public PaginationHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returning the invoker's own type marks it as the boundary the runtime uses when choosing
        /// how to dispatch Java calls.
        /// </summary>
        protected override System.Type ThresholdType {
            get { return typeof (PaginationHelperInvoker); }
        }

    }
}
