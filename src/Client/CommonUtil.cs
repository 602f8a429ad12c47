using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Helpers of the handlers: masking a request for the log, and the request timestamp.
    /// </summary>
    public static class CommonUtil
    {
        /// <summary>
        /// Keys whose values keep only their last four characters.
        /// </summary>
        private static readonly HashSet<string> partlyMasked = new HashSet<string> { "ssn", "account_number" };

        /// <summary>
        /// Keys whose values are masked whole.
        /// </summary>
        private static readonly HashSet<string> whollyMasked = new HashSet<string> { "card_cvv_number", "secret" };

        /// <summary>
        /// The same JSON with sensitive values masked, at any depth.
        /// </summary>
        public static string MaskData(string json)
        {
            JToken token = JToken.Parse(json);
            var container = token as JContainer;
            foreach (JProperty property in container == null ? new List<JProperty>() : container.Descendants().OfType<JProperty>().ToList())
            {
                if (property.Value.Type != JTokenType.String)
                    continue;
                string value = (string)property.Value;
                if (whollyMasked.Contains(property.Name))
                    property.Value = new string('*', value.Length);
                else if (partlyMasked.Contains(property.Name) && value.Length > 4)
                    property.Value = new string('*', value.Length - 4) + value.Substring(value.Length - 4);
            }
            return token.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// The current UTC time as an ISO-8601 string.
        /// </summary>
        public static string GetTimeStamp()
        {
            return DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
        }
    }
}
