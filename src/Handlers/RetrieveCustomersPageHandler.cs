/*
 * Fetches one page of an earlier customer search, chosen by a query id and a from/to index range.
 * Process builds a Configuration from the request's invocation context, reads the headers and
 * paging values, and calls RetrieveCustomersPage. WrapResponse then turns the response model into
 * a Customers by a JSON round trip through conf.ApiClient, so conf must be set first. The result
 * carries the response headers as its context and the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveCustomersPageHandler : Base
    {
        /// <summary>
        /// Written by Process on each call and read by WrapResponse, which gives the two methods a
        /// required order.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomersPageHandler>();
        

        public Customers Process(Customers customers)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(customers));
           
            Customers customersResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = customers.GetInvocationContext().GetSecret(),
                BasePath = customers.GetApiEndPoint()
            };

         
            //Get Customer API Object
            CustomerApi api = new CustomerApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + customers.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = customers.GetInvocationContext().GetChannel();
            string CLIENT_KEY = customers.GetInvocationContext().GetClientKey();
            string PRODUCT = customers.GetInvocationContext().GetProduct();
            // A null timestamp from the context becomes CommonUtil.GetTimeStamp(). Any other
            // value, including an empty string, is kept.
            string TIMESTAMP = customers.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = customers.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = customers.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = customers.GetInvocationContext().GetRequestorType();
            // No customer id is sent with this call. The query id alone selects which earlier
            // result set the page comes from.
            string queryId = customers.GetQueryId();
            string XOPAY_HEADERS = customers.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = customers.GetPageSize() ;
            string fromIndex = customers.GetFromIndex() ;
            // The page size and indexes stay strings and are not checked here for format or for
            // their order.
            string toIndex = customers.GetToIndex() ;
        

            // The parameters are matched by position and all of them are strings, so the order
            // must track the API method's signature.
            ApiResponse<CustomersResponse> resp = api.RetrieveCustomersPage(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, queryId,  XOPAY_HEADERS  , pageSize,  fromIndex,  toIndex );

            customersResponse = WrapResponse(resp.Data);

            // The fallback keeps the steps below from dereferencing null when the conversion
            // yields nothing.
            if (customersResponse == null) customersResponse = new Customers();

            customersResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            // The HTTP status code is copied so the caller can judge the outcome from the returned
            // object.
            customersResponse.SetHttpStatusCode(resp.StatusCode);

            return customersResponse;
        }

        private Customers WrapResponse(CustomersResponse CustomersResponse)
        {

            string json = conf.ApiClient.Serialize(CustomersResponse);

            // DeserializeString is given typeof(Customers), which is why the cast to Customers
            // holds.
            Customers Rescustomer = (Customers)conf.ApiClient.DeserializeString(json, typeof(Customers));

            return Rescustomer;
        }


    }
}
