/*
 * Client-side failures, such as bad parameters or an unparseable response, carry one of these
 * codes in an exception.
 */
namespace GSF.lib
{
    using System;

    public enum EClientErrorCode
    {
        InvalidParameters = 0,
        ResponseParseError = 1
    }

    public class GSFClientException : Exception
    {
        /// <summary>
        /// No message is passed to the base constructor, so callers tell failures apart by
        /// ErrorCode.
        /// </summary>
        public GSFClientException(EClientErrorCode code)
        {
            this.ErrorCode = code;
        }

        public EClientErrorCode ErrorCode { get; private set; }
    }
}
