/*
 * Searches payment setups with customer, account, status, schedule type and date filters, together
 * with paging values, all in one call. Process builds a Configuration from the request's
 * invocation context, collects the header values and every filter and paging value, and calls
 * RetrievePaymentSetups. WrapResponse reshapes the PaymentSetupsResponse into a PaymentSetups
 * through JSON using the conf that Process has set. The returned object carries the response
 * headers as its context and the HTTP status code.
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
    public class RetrievePaymentSetupsHandler : Base
    {
        /// <summary>
        /// Assigned by Process before the API call. WrapResponse reads it afterwards, which fixes
        /// the order of the two methods.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrievePaymentSetupsHandler>();
        

        public PaymentSetups Process(PaymentSetups paymentSetups)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetups));
           
            PaymentSetups paymentSetupsResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = paymentSetups.GetInvocationContext().GetSecret(),
                BasePath = paymentSetups.GetApiEndPoint()
            };

         
            //Get PaymentSetup API Object
            PaymentSetupApi api = new PaymentSetupApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + paymentSetups.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = paymentSetups.GetInvocationContext().GetChannel();
            string CLIENT_KEY = paymentSetups.GetInvocationContext().GetClientKey();
            string PRODUCT = paymentSetups.GetInvocationContext().GetProduct();
            // The context's timestamp is replaced by CommonUtil.GetTimeStamp() only when it is
            // null.
            string TIMESTAMP = paymentSetups.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = paymentSetups.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = paymentSetups.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = paymentSetups.GetInvocationContext().GetRequestorType();
            // Here the XOPAY headers are read before the filters, matching their position in the
            // call below. In the other handlers they come after the ids.
            string XOPAY_HEADERS = paymentSetups.GetInvocationContext().GetXOPAYHeaders();
            // These ids come from getters on the request itself rather than from its invocation
            // context. Any of them may be null and is passed on as is.
            string idCustomer = paymentSetups.GetIdCustomer() ;
            string idFundingAccount = paymentSetups.GetIdFundingAccount() ;
            string idCustomerAccount = paymentSetups.GetIdCustomerAccount() ;
            string confirmationNumber = paymentSetups.GetConfirmationNumber() ;
            // Status and schedule type are lists, so each can hold several values in one request.
            List<string> status = paymentSetups.GetStatus();
            List<string> paymentSetupScheduleType = paymentSetups.GetPaymentSetupScheduleType();
            string fromDate = paymentSetups.GetFromDate() ;
            // The dates are passed as strings. Nothing here checks their format or that fromDate
            // is not after toDate.
            string toDate = paymentSetups.GetToDate() ;
            string pageSize = paymentSetups.GetPageSize() ;
            string queryId = paymentSetups.GetQueryId() ;
            string fromIndex = paymentSetups.GetFromIndex() ;
            // Paging is carried in the same call as the filters, with pageSize, queryId, fromIndex
            // and toIndex sent last.
            string toIndex = paymentSetups.GetToIndex() ;
        

            // There are twenty positional arguments, most of them strings. The order must match
            // the API method exactly, because a swap would compile silently. An exception from the
            // call is not caught here.
            ApiResponse<PaymentSetupsResponse> resp = api.RetrievePaymentSetups(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, XOPAY_HEADERS , idCustomer,  idFundingAccount,  idCustomerAccount,  confirmationNumber,  status,  paymentSetupScheduleType,  fromDate,  toDate,  pageSize,  queryId,  fromIndex,  toIndex );

            paymentSetupsResponse = WrapResponse(resp.Data);

            // An empty PaymentSetups replaces a null conversion result, so the setters below are
            // always safe to call.
            if (paymentSetupsResponse == null) paymentSetupsResponse = new PaymentSetups();

            paymentSetupsResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            paymentSetupsResponse.SetHttpStatusCode(resp.StatusCode);

            return paymentSetupsResponse;
        }

        private PaymentSetups WrapResponse(PaymentSetupsResponse PaymentSetupsResponse)
        {

            string json = conf.ApiClient.Serialize(PaymentSetupsResponse);

            // The type passed to DeserializeString is typeof(PaymentSetups), which is why this
            // cast holds.
            PaymentSetups RespaymentSetups = (PaymentSetups)conf.ApiClient.DeserializeString(json, typeof(PaymentSetups));

            return RespaymentSetups;
        }


    }
}
