/*
 * Fetches one funding account, named by a funding account id and a customer id, and returns it as
 * a FundingAccount. Process builds a Configuration from the request's invocation context, reads
 * the header values and the two ids, and calls RetrieveFundingAccount. WrapResponse converts the
 * FundingAccountResponse into a FundingAccount by serializing and then deserializing it with
 * conf.ApiClient, so Process must set conf first. The caller gets back the response headers as the
 * new context, plus the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveFundingAccountHandler : Base
    {
        /// <summary>
        /// Rebuilt on each Process call. WrapResponse uses its ApiClient for the JSON conversion.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveFundingAccountHandler>();
        

        public FundingAccount Process(FundingAccount fundingAccount)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
           
            FundingAccount fundingAccountResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(),
                BasePath = fundingAccount.GetApiEndPoint()
            };

         
            //Get FundingAccount API Object
            FundingAccountApi api = new FundingAccountApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = fundingAccount.GetInvocationContext().GetChannel();
            // These getters all go through the invocation context, so a request without one fails
            // on the first of these lines.
            string CLIENT_KEY = fundingAccount.GetInvocationContext().GetClientKey();
            string PRODUCT = fundingAccount.GetInvocationContext().GetProduct();
            // Only a null timestamp is replaced by a generated one.
            string TIMESTAMP = fundingAccount.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = fundingAccount.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = fundingAccount.GetInvocationContext().GetRequestorType();
            string ID_FUNDING_ACCOUNT = fundingAccount.GetID_FUNDING_ACCOUNT();
            // Both ids are plain strings, and the funding account id comes first in the call. The
            // compiler would not flag them if they were swapped.
            string ID_CUSTOMER = fundingAccount.GetID_CUSTOMER();
            string XOPAY_HEADERS = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
        

            // The arguments are passed by position: the header values, then ID_FUNDING_ACCOUNT,
            // ID_CUSTOMER and the XOPAY headers. Any exception from the call reaches the caller.
            ApiResponse<FundingAccountResponse> resp = api.RetrieveFundingAccount(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_FUNDING_ACCOUNT, ID_CUSTOMER,  XOPAY_HEADERS   );

            fundingAccountResponse = WrapResponse(resp.Data);

            // A null conversion result is replaced through the one-argument constructor given
            // null, so headers and status still get set.
            if (fundingAccountResponse == null) fundingAccountResponse = new FundingAccount(null);

            // The invocation context on the result is built from the response headers, not copied
            // from the request.
            fundingAccountResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            fundingAccountResponse.SetHttpStatusCode(resp.StatusCode);

            return fundingAccountResponse;
        }

        private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
        {

            string json = conf.ApiClient.Serialize(FundingAccountResponse);

            // The cast relies on DeserializeString being asked for typeof(FundingAccount).
            FundingAccount ResfundingAccount = (FundingAccount)conf.ApiClient.DeserializeString(json, typeof(FundingAccount));

            return ResfundingAccount;
        }


    }
}
