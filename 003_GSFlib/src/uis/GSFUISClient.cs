using GSF.lib.exception;
using Newtonsoft.Json;
using System;

namespace GSF.lib.uis
{
    /* Server response on IsUserInSegment */
    public class IsUserInSegmentResponse
    {
        public bool inSegment { get; set; }
        public string promoCode { get; set; }
    }

    /* Server response on RedemptionReply */
    public class RedemptionResponse
    {
        public string payload { get; set; }
    }

    /**
    * @class UISClient
    * @brief This class models the code redemption service.
    */
    public class UISClient
    {
        private HTTPClient _gameServerHTTPClient;

        /// <summary>
        /// Shares the HTTP client so requests carry the session headers added at login.
        /// </summary>
        public UISClient(HTTPClient gameServerHTTP)
        {
            _gameServerHTTPClient = gameServerHTTP;
        }

        /**
         * @brief Determines eligibility to redeem an offer code
         * @param usercallback Invoked when response is ready.
         * @param segmentName The name of the segment to check user eligibility
         * @param tracking The name of the local notification that triggered this request
         */
        public void isUserInSegment(OnCheckIsUserInSegment usercallback, string segmentName, string tracking = null)
        {
            OnServerReply response = (string resp, Exception ex) =>
            {
                // Any error, or a null body, gives the callback a null response together with the
                // exception.
                if (resp != null && ex == null)
                {
                    var serverResponse = JsonConvert.DeserializeObject<IsUserInSegmentResponse>(resp);
                    usercallback(serverResponse, null);
                }
                else
                {
                    usercallback(null, ex);
                }
            };

            // The segment name is inserted unescaped, so slashes or query characters change the
            // path.
            string endpoint = String.Format("user/segments/{0}/status", segmentName);
            if (tracking != null)
            {
                // Tracking text is appended unescaped to the query string.
                endpoint = String.Format("{0}?tracking={1}", endpoint, tracking);
            }
            _gameServerHTTPClient.SendRequestGet(endpoint, response);
        }

        /**
         * @brief Redemption of an offer code. The player will choose to redeem the code.
         * @param usercallback Invoked when the response is ready
         * @param promoCode The promotion code to redeem
         * @param tracking The description of the local notification that triggered this request
         */
        public void redeemPromoCode(OnRedemptionReply usercallback, string promoCode, string tracking = null)
        {
            OnServerReply response = (string resp, Exception ex) =>
            {
                if (resp != null && ex == null)
                {
                    var serverResponse = JsonConvert.DeserializeObject<RedemptionResponse>(resp);
                    usercallback(serverResponse, null);
                }
                else
                {
                    usercallback(null, ex);
                }
            };

            // The promo code is placed in the path unescaped.
            string endpoint = String.Format("user/redeem/{0}", promoCode);
            if (tracking != null)
            {
                endpoint = String.Format("{0}?tracking={1}", endpoint, tracking);
            }
            // An empty object is sent as the body, which serializes to "{}".
            _gameServerHTTPClient.SendRequestPostJson(endpoint, new Object(), response);
        }
    }
}
