/*
 * Fetches one page of a customer's accounts from an earlier query, chosen by a query id and an
 * index range. Process builds a Configuration from the request's invocation context, gathers the
 * header and paging values, and calls RetrieveCustomerAccountsPage. WrapResponse converts the
 * response model into a CustomerAccounts through JSON. It reads the conf field, so it depends on
 * Process having set that field first. The result carries a context rebuilt from the response
 * headers, plus the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveCustomerAccountsPageHandler : Base
    {
        /// <summary>
        /// Set anew by every Process call. WrapResponse needs it to reach the ApiClient that does
        /// the JSON conversion.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountsPageHandler>();
        

        public CustomerAccounts Process(CustomerAccounts customerAccounts)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccounts));
           
            CustomerAccounts customerAccountsResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = customerAccounts.GetInvocationContext().GetSecret(),
                BasePath = customerAccounts.GetApiEndPoint()
            };

         
            //Get CustomerAccount API Object
            CustomerAccountApi api = new CustomerAccountApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + customerAccounts.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = customerAccounts.GetInvocationContext().GetChannel();
            // All of these header values come from the request's invocation context, which must
            // not be null.
            string CLIENT_KEY = customerAccounts.GetInvocationContext().GetClientKey();
            string PRODUCT = customerAccounts.GetInvocationContext().GetProduct();
            // A generated timestamp is used only when the context's timestamp is null. An empty
            // string is sent unchanged.
            string TIMESTAMP = customerAccounts.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = customerAccounts.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = customerAccounts.GetInvocationContext().GetRequestorType();
            string ID_CUSTOMER = customerAccounts.GetID_CUSTOMER();
            // The query id names the earlier result set that this page is taken from. In the call
            // it goes after ID_CUSTOMER and before the XOPAY headers.
            string queryId = customerAccounts.GetQueryId();
            string XOPAY_HEADERS = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = customerAccounts.GetPageSize() ;
            string fromIndex = customerAccounts.GetFromIndex() ;
            // The page size and both indexes are passed through as strings. Nothing here checks
            // that they are numbers or that fromIndex is not past toIndex.
            string toIndex = customerAccounts.GetToIndex() ;
        

            // The arguments match the API method by position only, and all of them are strings, so
            // any reordering must follow the method's parameter list. An exception from this call
            // is not caught here.
            ApiResponse<CustomerAccountsResponse> resp = api.RetrieveCustomerAccountsPage(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_CUSTOMER, queryId,  XOPAY_HEADERS  , pageSize,  fromIndex,  toIndex );

            customerAccountsResponse = WrapResponse(resp.Data);

            // An empty CustomerAccounts takes the place of a null conversion result, so the two
            // setters below always have an object to work on.
            if (customerAccountsResponse == null) customerAccountsResponse = new CustomerAccounts();

            // Headers from the response, not the request, become the returned object's invocation
            // context.
            customerAccountsResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            customerAccountsResponse.SetHttpStatusCode(resp.StatusCode);

            return customerAccountsResponse;
        }

        private CustomerAccounts WrapResponse(CustomerAccountsResponse CustomerAccountsResponse)
        {

            string json = conf.ApiClient.Serialize(CustomerAccountsResponse);

            // The cast is safe only because DeserializeString is given typeof(CustomerAccounts) as
            // its target type.
            CustomerAccounts RescustomerAccounts = (CustomerAccounts)conf.ApiClient.DeserializeString(json, typeof(CustomerAccounts));

            return RescustomerAccounts;
        }


    }
}
