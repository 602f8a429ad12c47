/*
 * Creates a payment for a customer through PaymentApi and returns the reply as a Payment wrapper.
 * Process fills the conf field with a Configuration from the context's secret and the wrapper's
 * endpoint. It reads the header values and customer ID, then calls CreatePayment with the body
 * from PopulateBody. The helpers convert the wrapper to CreatePaymentRequest and PaymentResponse
 * back to Payment by serializing and deserializing through conf.ApiClient, so they need conf set
 * by Process first. The returned Payment carries the response headers as its invocation context
 * plus the HTTP status code.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers {
public class CreatePaymentHandler : Base {

    Configuration conf = null;
    private static readonly ILog log = LogManager.GetLogger<CreatePaymentHandler>();

    
    public Payment Process(Payment payment)
    {

           string rqtBodyJson = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(payment));
           
           Payment response = null;
           
       
           conf = new Configuration
           {
               ClientSigKey = payment.GetInvocationContext().GetSecret(), 
               BasePath = payment.GetApiEndPoint()
           };

           PaymentApi apiInstance = new PaymentApi(conf);

           log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());

           var GClientKey = payment.GetInvocationContext().GetClientKey();
           var GProduct = payment.GetInvocationContext().GetProduct();
           var GChannel = payment.GetInvocationContext().GetChannel();
           var GTimestamp = payment.GetInvocationContext().GetTimestamp();
           // A missing timestamp is filled with CommonUtil.GetTimeStamp(); a supplied one is kept.
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = payment.GetInvocationContext().GetRequestor();
           var GRequestorType = payment.GetInvocationContext().GetRequestorType();
           var GIdCustomer  = payment.GetID_CUSTOMER();
           var GIdempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();


           // Positional arguments: channel, client key, product, timestamp, idempotency key,
           // requestor, requestor type, customer ID, body, then the extra headers.
           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentResponse> eRet = apiInstance.CreatePayment(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           GIdCustomer,
           PopulateBody(payment),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // Substitutes an empty Payment(null) when WrapResponse yields null, so the setters
           // below have a target.
           response = response == null? new Payment(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		private CreatePaymentRequest PopulateBody(Payment Payment){
           string strPaymentObject = conf.ApiClient.Serialize(Payment);
		   CreatePaymentRequest CreatePaymentRequest = (CreatePaymentRequest) conf.ApiClient.DeserializeString(strPaymentObject, typeof(CreatePaymentRequest));
   		   return CreatePaymentRequest;
		}

		private Payment WrapResponse(PaymentResponse PaymentResponse){
           string strRespPaymentResponseObject = conf.ApiClient.Serialize(PaymentResponse);
           Payment Payment = (Payment)conf.ApiClient.DeserializeString(strRespPaymentResponseObject, typeof(Payment));				
           return Payment;
		}
		
}



}
