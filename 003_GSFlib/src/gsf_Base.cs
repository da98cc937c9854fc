/*
 * Declares the raw server-reply callback and the suffix that Recipients appends to each user id.
 */
using System;
using GSF.lib.login;

namespace GSF.lib
{
    public delegate void OnServerReply(string response, Exception exc);
    
    public static class GSFUserID
    {
        public const string SUFFIX = ":RAVEID";
    }
}
