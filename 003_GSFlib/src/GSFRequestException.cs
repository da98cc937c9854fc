namespace GSF.lib
{
    using System;
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;

    // represents an error on the server-side. thrown to the developer
    // as an exception.
    internal class GSFRequestException : Exception
    {
        public string errorCode { get; private set; }

        public string errorMessage { get; private set; }

        /// <summary>
        /// null code or message joins as empty text, so the base message is never null.
        /// </summary>
        public GSFRequestException(string code, string message) :
            base(code + ":" + message)
        {
            this.errorCode = code;
            this.errorMessage = message;
        }

        // return the exception having extracted the error code
        // and the error message from the response from the server
        public static GSFRequestException FromJson(JObject json)
        {
            string errCode = null;
            IList<string> keys = JsonParseHelper.GetKeys(json);
            if (keys.Contains("errorCode"))
            {
                // ToString keeps any JSON type, so a numeric code becomes its text, while
                // errorMessage below is cast and must be a string or null.
                errCode = json["errorCode"].ToString();
            }

            string errMsg = null;
            if (keys.Contains("errorMessage"))
            {
                errMsg = (string)json["errorMessage"];
            }
            else if (keys.Contains("error"))
            {
                errMsg = (string)json["error"];
            }

            return new GSFRequestException(errCode, errMsg);
        }

        public override string ToString()
        {
            return "GSF.GSFRequestException(" + errorCode + "): " + errorMessage;
        }
    }
}
