/*
 * Holds the login reply: the session identity, the server time and the connection details for the
 * message and group services. ServiceDetails can be filled by a JSON deserializer through its
 * empty constructor, or from a JObject by reading the url, authUsername and authPassword keys.
 */
using Newtonsoft.Json.Linq;

namespace GSF.lib.login
{
    public class GSFLoginResponse
    {
        public long sessionID { get; set; }
        public string sessionKey { get; set; }
        public string gameName { get; set; }

        public ServiceDetails serviceMessage { get; set; }
        public ServiceDetails serviceGroups { get; set; }

        public long serverTime { get; set; }
    }

    public class ServiceDetails
    {
        public string url { get; set; }
        public string authUsername { get; set; }
        public string authPassword{ get; set; }

        public ServiceDetails() { }

        public ServiceDetails (JObject json)
        {
            this.url = JsonParseHelper.JsonDataGetStringSafe(json["url"]);
            this.authUsername = JsonParseHelper.JsonDataGetStringSafe (json["authUsername"]);
            this.authPassword = JsonParseHelper.JsonDataGetStringSafe (json["authPassword"]);
        }
    }

}
