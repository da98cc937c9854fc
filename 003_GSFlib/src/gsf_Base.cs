using System;
using GSF.lib.login;
using GSF.lib.utils;

namespace GSF.lib
{
    public delegate void OnServerReply(string response, Exception exc);
    
    public static class GSFUserID
    {
        /// <summary>
        /// Appended to user IDs by Recipients and cut at ':' by SendMessageResponse.
        /// </summary>
        public const string SUFFIX = ":RAVEID";
    }
}
