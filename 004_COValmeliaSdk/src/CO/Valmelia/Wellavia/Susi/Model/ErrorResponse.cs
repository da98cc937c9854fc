using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.Susi.Model
{
    /// <summary>
    /// Binding of the errors object a sign-up response carries. Callers only pass it on, so it
    /// carries no members of its own here.
    /// </summary>
    [global::Android.Runtime.Register("co/valmelia/wellavia/susi/model/ErrorResponse", DoNotGenerateAcw = true)]
    public class ErrorResponse : global::Java.Lang.Object
    {
        protected ErrorResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
