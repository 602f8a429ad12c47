/*
 * Searches a customer's funding accounts with several filters and returns the matches as a
 * FundingAccounts object. Process builds a Configuration from the request's invocation context,
 * collects the header values, the customer id and the filters, and calls RetrieveFundingAccounts.
 * WrapResponse reshapes the FundingAccountsResponse into a FundingAccounts through JSON, using the
 * conf that Process has just set. The returned object carries the response headers as its context
 * and the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;
using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveFundingAccountsHandler : Base
    {
        /// <summary>
        /// Shared between Process, which assigns it, and WrapResponse, which reads it. Calling
        /// WrapResponse before Process would dereference null.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveFundingAccountsHandler>();
        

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
            // The ?? operator substitutes a generated timestamp only when the context's value is
            // null. An empty string passes through.
            string TIMESTAMP = fundingAccounts.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = fundingAccounts.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = fundingAccounts.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = fundingAccounts.GetInvocationContext().GetRequestorType();
            string ID_CUSTOMER = fundingAccounts.GetID_CUSTOMER();
            string XOPAY_HEADERS = fundingAccounts.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = fundingAccounts.GetPageSize() ;
            string accountNumber = fundingAccounts.GetAccountNumber() ;
            // Status is a list, so one call can ask for several statuses at once.
            List<string> status = fundingAccounts.GetStatus();
            string abaRoutingNumber = fundingAccounts.GetAbaRoutingNumber() ;
            // The account type is also a list, but the subtype below is a single string.
            List<string> accountType = fundingAccounts.GetAccountType();
            // None of the filters are checked or dropped here. Null values are passed to the API
            // as they are.
            string accountSubtype = fundingAccounts.GetAccountSubtype() ;
        

            // The order is fixed: headers, ID_CUSTOMER, XOPAY headers, page size, then the five
            // filters. Several of these are plain strings, so a reordering would compile without
            // warning.
            ApiResponse<FundingAccountsResponse> resp = api.RetrieveFundingAccounts(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_CUSTOMER,  XOPAY_HEADERS  , pageSize,  accountNumber,  status,  abaRoutingNumber,  accountType,  accountSubtype );

            fundingAccountsResponse = WrapResponse(resp.Data);

            // The empty fallback ensures the context and status setters below never run on null.
            if (fundingAccountsResponse == null) fundingAccountsResponse = new FundingAccounts();

            fundingAccountsResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            // The status code from the API response is copied onto the returned object for the
            // caller.
            fundingAccountsResponse.SetHttpStatusCode(resp.StatusCode);

            return fundingAccountsResponse;
        }

        private FundingAccounts WrapResponse(FundingAccountsResponse FundingAccountsResponse)
        {

            string json = conf.ApiClient.Serialize(FundingAccountsResponse);

            // The cast holds because typeof(FundingAccounts) is the type requested from
            // DeserializeString.
            FundingAccounts ResfundingAccounts = (FundingAccounts)conf.ApiClient.DeserializeString(json, typeof(FundingAccounts));

            return ResfundingAccounts;
        }


    }
}
