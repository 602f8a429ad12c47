using System;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// What the Api classes share, as FeePaymentApi holds it: the Configuration, the
    /// ExceptionFactory and the base path, and the start of each request (ApiRequest).
    /// </summary>
    public abstract class ApiBase : IApiAccessor
    {
        private ExceptionFactory _exceptionFactory = (name, response, headers) => null;

        /// <summary>A private Configuration holding only the given base path.</summary>
        protected ApiBase(String basePath)
        {
            this.Configuration = new Configuration { BasePath = basePath };
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>With no configuration, the shared Configuration.Default is used.</summary>
        protected ApiBase(Configuration configuration)
        {
            this.Configuration = configuration ?? Configuration.Default;
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>The base URL of the RestClient that Configuration currently holds.</summary>
        public String GetBasePath()
        {
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        /// <summary>Read afresh by every call.</summary>
        public Configuration Configuration { get; set; }

        /// <summary>A multicast factory is rejected when read, i.e. at call time.</summary>
        public ExceptionFactory ExceptionFactory
        {
            get
            {
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        /// <summary>Starts a request of this Api class (named in its error messages).</summary>
        private protected ApiRequest Start(string operation, Method method, string path, string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders, bool requestorTypeFirst = false)
        {
            return ApiRequest.Start(this, GetType().Name, operation, method, path, channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, requestorTypeFirst);
        }
    }
}
