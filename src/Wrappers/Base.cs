using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The base of every wrapper and handler: the invocation context, the endpoint and the HTTP
    /// status of the last call. Its fields are not DataMembers, so they never reach a request body.
    /// </summary>
    public class Base
    {
        private InvocationContext invocationContext;

        private string apiEndPoint;

        private int httpStatusCode;

        private string clientKey;

        private string channel;

        private string requestor;

        private string requestorType;

        public InvocationContext GetInvocationContext()
        {
            return invocationContext;
        }

        public void SetInvocationContext(InvocationContext invocationContext)
        {
            this.invocationContext = invocationContext;
        }

        public string GetApiEndPoint()
        {
            return apiEndPoint;
        }

        /// <summary>
        /// The HTTP status of the call that returned this object.
        /// </summary>
        public int GetHttpStatusCode()
        {
            return httpStatusCode;
        }

        public void SetHttpStatusCode(int httpStatusCode)
        {
            this.httpStatusCode = httpStatusCode;
        }

        /// <summary>
        /// Keeps the client key, sent in place of the context's at the next call.
        /// </summary>
        public Base ForClient(string clientKey)
        {
            this.clientKey = clientKey;
            return this;
        }

        /// <summary>
        /// Keeps the channel, sent in place of the context's at the next call.
        /// </summary>
        public Base VideChannel(string channel)
        {
            this.channel = channel;
            return this;
        }

        /// <summary>
        /// Keeps the requestor and its type, sent in place of the context's at the next call.
        /// </summary>
        public Base RequestedBy(string requestor, string requestorType)
        {
            this.requestor = requestor;
            this.requestorType = requestorType;
            return this;
        }

        /// <summary>
        /// Takes the context with the kept values laid over it, and the endpoint:
        /// api_end_point, or Configuration.Default.BasePath when it is null.
        /// </summary>
        public Base WithContext(InvocationContext context, string live_mode, string api_end_point)
        {
            if (clientKey != null) context.SetClientKey(clientKey);
            if (channel != null) context.SetChannel(channel);
            if (requestor != null) context.SetRequestor(requestor);
            if (requestorType != null) context.SetRequestorType(requestorType);
            this.invocationContext = context;
            this.apiEndPoint = api_end_point ?? Configuration.Default.BasePath;
            return this;
        }
    }
}
