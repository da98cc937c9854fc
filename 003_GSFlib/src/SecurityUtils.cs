using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace GSF.lib
{
    internal static class UnixTimeConverter
    {
        static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long GetCurrentUnixTimestampMillis()
        {
            // Milliseconds since 1970 UTC, the unit the signing headers use.
            return (long)(DateTime.UtcNow - UnixEpoch).TotalMilliseconds;
        }
        
        public static DateTime DateTimeFromUnixTimestampMillis(long millis)
        {
            return UnixEpoch.AddMilliseconds(millis);
        }
    }

    public static class SecurityUtils
    {
        /// <summary>
        /// The server receives both the signature and the base64 body it covers, so it can check
        /// the body was not altered.
        /// </summary>
        public static void SetSecurityHeaders(WebHeaderCollection headers, byte[] payload)
        {
            long timestamp = UnixTimeConverter.GetCurrentUnixTimestampMillis();
            // Encode payload to base64
            string base64Payload = Convert.ToBase64String(payload);

            // Sign payload (base64) using HS256
            HMACSHA256 encryptor = new HMACSHA256(Encoding.UTF8.GetBytes(GSFServer.HashKey));
            string token = Convert.ToBase64String(encryptor.ComputeHash(Encoding.UTF8.GetBytes(base64Payload))).Trim();

            // Set headers token and match with payload in base64 format
            headers.Add("token", token);
            headers.Add("match", base64Payload);

            // Add client time to mitigate replay attacks
            headers.Add("lorvoza-client-time", timestamp.ToString());
        }

        public static bool ValidatePayload(WebHeaderCollection headers, JToken responseJson)
        {
            // Default to false, only set to true if all checks pass
            bool isValid = false;
            if( headers != null )
            {
                // Retrieve token and payload among the headers and also the server timestamp (to detect replay attacks)
                string token = headers.Get("token");
                string base64payload = headers.Get("match");
                string serverTime = headers.Get("lorvoza-server-time");

                // A missing header leaves the result false.
                if( token != null && base64payload != null && serverTime != null ) 
                {
                    try
                    {
                        // Parse the timestamp
                        long serverTimestamp = long.Parse(serverTime);

                        // Check timestamps to make sure the request is fresh and not a replay attack
                        long currentTimestamp = UnixTimeConverter.GetCurrentUnixTimestampMillis();
                        long elapsedTime = currentTimestamp - serverTimestamp;
                        // Only stale replies are rejected; a server time ahead of the client gives
                        // a negative difference and passes.
                        if (elapsedTime > 5 * 60 * 1000) // 5 minutes elapsed since request
                        {
                            return false;
                        }

                        // Expected token is the signed payload (base64) using HS256 with shared secret
                        HMACSHA256 encryptor = new HMACSHA256(Encoding.UTF8.GetBytes(GSFServer.HashKey));
                        string expectedToken = Convert.ToBase64String(encryptor.ComputeHash(Encoding.UTF8.GetBytes(base64payload)));

                        // Match expected token against the one received from the server
                        if (expectedToken.Equals(token))
                        {
                            // If successful, produce a deserialized object from the payload of the response and match it against the json received body. We need to base64 decode it first
                            JToken serverPayload = JToken.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(base64payload)));
                            // The signed payload must equal the whole parsed body, so any extra or
                            // changed field fails.
                            isValid = JToken.DeepEquals(responseJson, serverPayload);
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return isValid;
        }
    }
}
