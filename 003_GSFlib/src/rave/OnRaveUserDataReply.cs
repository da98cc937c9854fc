/*
 * Declares the callback for a Rave user-data reply or its error.
 */
using System;
using GSF.lib;
using GSF.lib.login;

namespace GSF.lib.rave
{
    public delegate void OnRaveUserDataReply(RaveUserData response, Exception exc);
}
