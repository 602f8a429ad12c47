using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Per-call request context. Its fields are serialized under the names given here, including
    /// the "X-OPAY-Headers" key.
    /// </summary>
    [DataContract]
    public class InvocationContext
    {
        [DataMember(Name = "client_key")]
        public string ClientKey;

        [DataMember(Name = "product")]
        public string Product;

        /// <summary>
        /// Held as one string rather than a header collection.
        /// </summary>
        [DataMember(Name = "X-OPAY-Headers")]
        public string XOPAYHeaders;

        [DataMember(Name = "requestor_type")]
        public string RequestorType;

        [DataMember(Name = "idempotent_request_key")]
        public string IdempotentRequestKey;

        [DataMember(Name = "request_uuid")]
        public string RequestUuid;

        [DataMember(Name = "channel")]
        public string Channel;

        /// <summary>
        /// Response codes and text sit on the context object with the request fields, so reusing
        /// one context across calls can carry stale values.
        /// </summary>
        [DataMember(Name = "response_codes")]
        public string ResponseCodes;

        [DataMember(Name = "response_text")]
        public string ResponseText;

        [DataMember(Name = "requestor")]
        public string Requestor;

        [DataMember(Name = "timestamp")]
        public string Timestamp;

        /// <summary>
        /// The HMAC secret is a DataMember, so it is written out with everything else whenever this
        /// object is serialized.
        /// </summary>
        [DataMember(Name = "secret")]
        public string secret;

        /// <summary>
        /// Leaves every field null, including Product. Only the three-argument constructor fills
        /// Product.
        /// </summary>
        public InvocationContext()
        {
        }

        /// <summary>
        /// Sets Product to a fixed value along with the three arguments. Client key, channel,
        /// requestor and timestamp still need their setters.
        /// </summary>
        public InvocationContext(string secret, string idempotentRequestKey, string xOPAYHeaders)
        {
            // Only this constructor assigns Product. The parameterless one leaves it null.
            this.Product = "landefen_payments";
            this.secret = secret;
            this.IdempotentRequestKey = idempotentRequestKey;
            this.XOPAYHeaders = xOPAYHeaders;
        }

        /// <summary>
        /// Gets the client key
        /// </summary>
        /// <returns>Returns a string that represents the client API key of the project.</returns>
        public string GetClientKey()
        {
            return ClientKey;
        }

        public string GetProduct()
        {
            return Product;
        }

        public string GetXOPAYHeaders()
        {
            return XOPAYHeaders;
        }
        /// <summary>
        /// Gets the requestor's type
        /// </summary>
        /// <returns>Returns a string that represents the type of the requestor.</returns>
        public string GetRequestorType()
        {
            return RequestorType;
        }
        /// <summary>
        /// Gets the idempotent request key
        /// </summary>
        /// <returns>Returns a string that represents the idempotent request key.</returns>
        public string GetIdempotentRequestKey()
        {
            return IdempotentRequestKey;
        }

        public string GetRequestUuid()
        {
            return RequestUuid;
        }
        /// <summary>
        /// Gets the channel that originated the request
        /// </summary>
        /// <returns>Returns a string that represents the originating channel for the request.</returns>
        public string GetChannel()
        {
            return Channel;
        }

        public string GetResponseCodes()
        {
            return ResponseCodes;
        }

        public string GetResponseText()
        {
            return ResponseText;
        }
        /// <summary>
        /// Gets the requestor
        /// </summary>
        /// <returns>Returns a string that represents the value of the requestor.</returns>
        public string GetRequestor()
        {
            return Requestor;
        }
        /// <summary>
        /// Gets the date and time a request was sent
        /// </summary>
        /// <returns>Returns a string that represents a timestamp in UTC format.</returns>
        public string GetTimestamp()
        {
            return Timestamp;
        }
        /// <summary>
        /// Gets the HMAC secret
        /// </summary>
        /// <returns>Returns a string that represents the hash-based message authentication code(HMAC) secret for an API request.</returns>
        public string GetSecret()
        {
            return secret;
        }

        /// <summary>
        /// Sets the client key
        /// </summary>
        /// <param name="clientKey"></param>
        public void SetClientKey(string clientKey)
        {
            ClientKey = clientKey;
        }

        public void SetProduct(string product)
        {
            Product = product;
        }

        public void SetXOPAYHeaders(string xOPAYHeaders)
        {
            XOPAYHeaders = xOPAYHeaders;
        }
        /// <summary>
        /// Sets the requestor type
        /// </summary>
        /// <param name="requestorType"></param>
        public void SetRequestorType(string requestorType)
        {
            RequestorType = requestorType;
        }
        /// <summary>
        /// Sets the idempotent request key
        /// </summary>
        /// <param name="idempotentRequestKey"></param>
        public void SetIdempotentRequestKey(string idempotentRequestKey)
        {
            IdempotentRequestKey = idempotentRequestKey;
        }

        public void SetRequestUuid(string requestUuid)
        {
            RequestUuid = requestUuid;
        }
        /// <summary>
        /// Sets the originating channel
        /// </summary>
        /// <param name="channel"></param>
        public void SetChannel(string channel)
        {
            Channel = channel;
        }

        public void SetResponseCodes(string responseCodes)
        {
            ResponseCodes = responseCodes;
        }

        public void SetResponseText(string responseText)
        {
            ResponseText = responseText;
        }
        /// <summary>
        /// Sets the requestor
        /// </summary>
        /// <param name="requestor"></param>
        public void SetRequestor(string requestor)
        {
            Requestor = requestor;
        }
        /// <summary>
        /// Sets the UTC timestamp
        /// </summary>
        /// <param name="timestamp"></param>
        public void SetTimestamp(string timestamp)
        {
            Timestamp = timestamp;
        }
        /// <summary>
        /// Sets the HMAC secret
        /// </summary>
        /// <param name="secret"></param>
        public void SetSecret(string secret)
        {
            // The this. prefix is needed because the parameter has the same name as the field.
            // Without it the field is never set.
            this.secret = secret;
        }

    }
}
