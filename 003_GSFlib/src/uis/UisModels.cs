/*
 * Declares callbacks for segment-membership and redemption replies, each given a response or an
 * exception.
 */
using System;
using GSF.lib.tracking;
using GSF.lib;

namespace GSF.lib.uis
{
    public delegate void OnCheckIsUserInSegment(IsUserInSegmentResponse response,Exception exc);
    public delegate void OnRedemptionReply(RedemptionResponse response,Exception exc);
   
}
