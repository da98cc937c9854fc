/*
 * Static helpers for reading Newtonsoft tokens; HTTPClient uses Contains and JsonDataGetStringSafe
 * to recognise error replies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GSF.lib
{
    public class JsonParseHelper
    {
        /// <summary>
        /// Returns null for a missing token or any non-string type, so a numeric errorCode 1001
        /// yields null rather than "1001".
        /// </summary>
        public static string JsonDataGetStringSafe(JToken json)
        {
            string value = null;
            if (json != null && json.Type == JTokenType.String)
            {
                value = (string)json;
            }
            return value;
        }

        /// <summary>
        /// Integer tokens convert to long. Anything else, such as 2.5 or the string "5", throws
        /// InvalidCastException, and a null token throws when GetType is called on it.
        /// </summary>
        public static long JsonDataToLong(JToken jsonData)
        {
            long value = -1;
            if (jsonData.GetType() == typeof(long))
            {
                value = (long)jsonData;
            }
            else if (jsonData.Type == JTokenType.Integer)
            {
                value = (long)jsonData;
            }
            else
            {
                throw new InvalidCastException();
            }
            return value;
        }

        public static IList<string> GetKeys(JObject json)
        {
            IList<string> keys = new List<string>();
            foreach (var content in json.Properties())
            {
                keys.Add(content.Name);
            }
            return keys;
        }

        /// <summary>
        /// Rebuilds the whole key list on each call and matches names case-sensitively, so
        /// "ErrorCode" does not match "errorCode".
        /// </summary>
        public static bool Contains(JObject json, string key)
        {
            return GetKeys(json).Contains(key);
        }
    }
}
