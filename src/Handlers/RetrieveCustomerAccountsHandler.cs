/*
 * Fetches the accounts that belong to one customer, optionally filtered by account number and
 * status, and returns them as a CustomerAccounts object. Process builds a Configuration from the
 * request's invocation context, reads the header and filter values off the request, and calls
 * RetrieveCustomerAccounts. WrapResponse then turns the response model into a CustomerAccounts by
 * writing it to JSON and reading it back. The conf field is shared by the two methods, so Process
 * must set it before WrapResponse runs. The returned object carries the response headers as its
 * invocation context, plus the HTTP status code.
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
    public class RetrieveCustomerAccountsHandler : Base
    {
        /// <summary>
        /// Rebuilt on each Process call and read again by WrapResponse. It stays null until Process
        /// has run once.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountsHandler>();
        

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
            // Each of these getters is called on the request's invocation context, so a request
            // without one fails here with a NullReferenceException.
            string CLIENT_KEY = customerAccounts.GetInvocationContext().GetClientKey();
            string PRODUCT = customerAccounts.GetInvocationContext().GetProduct();
            // The ?? operator only tests for null. A null timestamp is replaced by a generated
            // one, but an empty string is sent as it is.
            string TIMESTAMP = customerAccounts.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = customerAccounts.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = customerAccounts.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = customerAccounts.GetInvocationContext().GetRequestorType();
            string ID_CUSTOMER = customerAccounts.GetID_CUSTOMER();
            string XOPAY_HEADERS = customerAccounts.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = customerAccounts.GetPageSize() ;
            string accountNumber = customerAccounts.GetAccountNumber() ;
            // Status is a list, so several status values can be sent in one filter.
            List<string> status = customerAccounts.GetStatus();
        

            // Every argument is a string or a list of strings, so the compiler cannot catch two
            // swapped positions. The order must match the parameters of RetrieveCustomerAccounts
            // exactly. Nothing is caught here, so an exception from the call reaches the caller.
            ApiResponse<CustomerAccountsResponse> resp = api.RetrieveCustomerAccounts(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_CUSTOMER,  XOPAY_HEADERS  , pageSize,  accountNumber,  status );

            customerAccountsResponse = WrapResponse(resp.Data);

            // The fallback lets headers and status still reach the caller when the JSON round trip
            // yields null.
            if (customerAccountsResponse == null) customerAccountsResponse = new CustomerAccounts();

            // The request's own invocation context is not carried over. The result gets a new one
            // built from the response headers.
            customerAccountsResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            customerAccountsResponse.SetHttpStatusCode(resp.StatusCode);

            return customerAccountsResponse;
        }

        /// <summary>
        /// The response model and CustomerAccounts are separate types, so values move across by
        /// their serialized names rather than by direct assignment.
        /// </summary>
        private CustomerAccounts WrapResponse(CustomerAccountsResponse CustomerAccountsResponse)
        {

            string json = conf.ApiClient.Serialize(CustomerAccountsResponse);

            CustomerAccounts RescustomerAccounts = (CustomerAccounts)conf.ApiClient.DeserializeString(json, typeof(CustomerAccounts));

            return RescustomerAccounts;
        }


    }
}
