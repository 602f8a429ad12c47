/*
 * Fetches one page of a customer's funding accounts from an earlier query, chosen by a query id
 * and an index range. Process builds a Configuration from the request's invocation context,
 * gathers the header values, the customer id and the paging values, and calls
 * RetrieveFundingAccountsPage. WrapResponse then converts the response into a FundingAccounts
 * through conf.ApiClient. For that reason conf must be set before WrapResponse runs. The result
 * holds the response headers as its context and the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveFundingAccountsPageHandler : Base
    {
        /// <summary>
        /// Replaced on every Process call. WrapResponse depends on it for serialization.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveFundingAccountsPageHandler>();
        

        public FundingAccounts Process(FundingAccounts fundingAccounts)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccounts));
           
            FundingAccounts fundingAccountsResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = fundingAccounts.GetInvocationContext().GetSecret(),
                BasePath = fundingAccounts.GetApiEndPoint()
            };

         
            //Get FundingAccount API Object
            FundingAccountApi api = new FundingAccountApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + fundingAccounts.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = fundingAccounts.GetInvocationContext().GetChannel();
            string CLIENT_KEY = fundingAccounts.GetInvocationContext().GetClientKey();
            string PRODUCT = fundingAccounts.GetInvocationContext().GetProduct();
            // A generated timestamp is used only if the context's timestamp is null.
            string TIMESTAMP = fundingAccounts.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = fundingAccounts.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = fundingAccounts.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = fundingAccounts.GetInvocationContext().GetRequestorType();
            string ID_CUSTOMER = fundingAccounts.GetID_CUSTOMER();
            // The query id selects the earlier result set, and it is sent together with the
            // customer id. In the call it goes between ID_CUSTOMER and the XOPAY headers.
            string queryId = fundingAccounts.GetQueryId();
            string XOPAY_HEADERS = fundingAccounts.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = fundingAccounts.GetPageSize() ;
            string fromIndex = fundingAccounts.GetFromIndex() ;
            // The indexes and page size stay strings. Nothing here checks their format or that
            // fromIndex is not greater than toIndex.
            string toIndex = fundingAccounts.GetToIndex() ;
        

            // Every argument is a string, so only the position ties each value to its parameter.
            // That order must follow the API method's signature.
            ApiResponse<FundingAccountsResponse> resp = api.RetrieveFundingAccountsPage(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_CUSTOMER, queryId,  XOPAY_HEADERS  , pageSize,  fromIndex,  toIndex );

            fundingAccountsResponse = WrapResponse(resp.Data);

            // With this fallback the caller always receives an object, even when the conversion
            // returns null.
            if (fundingAccountsResponse == null) fundingAccountsResponse = new FundingAccounts();

            // Response headers, not the request's, become the invocation context of the result.
            fundingAccountsResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            fundingAccountsResponse.SetHttpStatusCode(resp.StatusCode);

            return fundingAccountsResponse;
        }

        private FundingAccounts WrapResponse(FundingAccountsResponse FundingAccountsResponse)
        {

            string json = conf.ApiClient.Serialize(FundingAccountsResponse);

            // Asking for typeof(FundingAccounts) is what makes the cast valid.
            FundingAccounts ResfundingAccounts = (FundingAccounts)conf.ApiClient.DeserializeString(json, typeof(FundingAccounts));

            return ResfundingAccounts;
        }


    }
}
