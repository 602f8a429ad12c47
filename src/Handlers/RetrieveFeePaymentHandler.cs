/*
 * Fetches one fee payment, named by a fee id and a customer id, and returns it as a FeePayment.
 * Process builds a Configuration from the request's invocation context, reads the header values
 * and the two ids, and calls RetrieveFeePayment. The API returns a PaymentResponse, and
 * WrapResponse reshapes it into a FeePayment through JSON using the conf that Process has just
 * stored. The returned object carries the response headers as its context and the HTTP status
 * code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveFeePaymentHandler : Base
    {
        /// <summary>
        /// WrapResponse reads this field, so it must be called only after Process has assigned it.
        /// </summary>
        private Configuration conf = null;
        private static readonly ILog log = LogManager.GetLogger<RetrieveFeePaymentHandler>();
        

        public FeePayment Process(FeePayment feePayment)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(feePayment));
           
            FeePayment feePaymentResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = feePayment.GetInvocationContext().GetSecret(),
                BasePath = feePayment.GetApiEndPoint()
            };

         
            //Get FeePayment API Object
            FeePaymentApi api = new FeePaymentApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + feePayment.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = feePayment.GetInvocationContext().GetChannel();
            string CLIENT_KEY = feePayment.GetInvocationContext().GetClientKey();
            string PRODUCT = feePayment.GetInvocationContext().GetProduct();
            // The ?? operator falls back to a generated timestamp only when the context gives
            // null.
            string TIMESTAMP = feePayment.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = feePayment.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = feePayment.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = feePayment.GetInvocationContext().GetRequestorType();
            string ID_FEE = feePayment.GetID_FEE();
            // The fee id and the customer id are both strings, and in the call the fee id comes
            // first. Swapping them would still compile.
            string ID_CUSTOMER = feePayment.GetID_CUSTOMER();
            string XOPAY_HEADERS = feePayment.GetInvocationContext().GetXOPAYHeaders();
        

            // The header arguments come first, then ID_FEE, ID_CUSTOMER and the XOPAY headers, in
            // that exact order. A failing call is not caught here.
            ApiResponse<PaymentResponse> resp = api.RetrieveFeePayment(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE, ID_FEE, ID_CUSTOMER,  XOPAY_HEADERS   );

            feePaymentResponse = WrapResponse(resp.Data);

            // The fallback uses the one-argument constructor with null. Headers and status are
            // still set on it.
            if (feePaymentResponse == null) feePaymentResponse = new FeePayment(null);

            feePaymentResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            feePaymentResponse.SetHttpStatusCode(resp.StatusCode);

            return feePaymentResponse;
        }

        /// <summary>
        /// The input is a PaymentResponse, not a fee-specific type. Only its serialized field names
        /// decide what reaches the FeePayment.
        /// </summary>
        private FeePayment WrapResponse(PaymentResponse PaymentResponse)
        {

            string json = conf.ApiClient.Serialize(PaymentResponse);

            // The target type passed in is typeof(FeePayment), which is what makes this cast hold.
            FeePayment ResfeePayment = (FeePayment)conf.ApiClient.DeserializeString(json, typeof(FeePayment));

            return ResfeePayment;
        }


    }
}
