/*
 * Serializable settings read by GSFServer: serverUrl forms the API base, and email, timeZone,
 * raveDeviceId, platform and pushToken feed messaging registration.
 */
namespace GSF.lib
{
    [System.Serializable]
    public class GSFConfiguration
    {
        public string serverUrl;
        public string raveDeviceId;
        public bool isInternalServer;
        public string messageServiceUrl;
        public string timeZone;
        public string email;

        public string deviceID { get; set; }
        public string platform { get; set; }
        public string pushToken { get; set; }
    }
}
