/*
 * Creates a payment setup for a customer through PaymentSetupApi and returns the reply as a
 * PaymentSetup wrapper. Process builds a per-call Configuration from the context's secret and the
 * wrapper's endpoint and keeps it in conf. It then calls CreatePaymentSetup with the context's
 * header values, the customer ID and a CreatePaymentSetupRequest from PopulateBody. WrapResponse
 * turns the PaymentSetupResponse back into a PaymentSetup with the same serialize-then-deserialize
 * step, and Process attaches the response headers and HTTP status code. Both helpers read
 * conf.ApiClient, so they can only run after Process has set conf.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers {
public class CreatePaymentSetupHandler : Base {

    /// <summary>
    /// Holds the Configuration of the latest Process call.
    /// </summary>
    Configuration conf = null;
    private static readonly ILog log = LogManager.GetLogger<CreatePaymentSetupHandler>();

    
    public PaymentSetup Process(PaymentSetup paymentSetup)
    {

           string rqtBodyJson = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(paymentSetup));
           
           PaymentSetup response = null;
           
       
           conf = new Configuration
           {
               ClientSigKey = paymentSetup.GetInvocationContext().GetSecret(), 
               BasePath = paymentSetup.GetApiEndPoint()
           };

           PaymentSetupApi apiInstance = new PaymentSetupApi(conf);

           log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());

           var GClientKey = paymentSetup.GetInvocationContext().GetClientKey();
           var GProduct = paymentSetup.GetInvocationContext().GetProduct();
           var GChannel = paymentSetup.GetInvocationContext().GetChannel();
           var GTimestamp = paymentSetup.GetInvocationContext().GetTimestamp();
           // Only a null timestamp is replaced, by CommonUtil.GetTimeStamp().
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = paymentSetup.GetInvocationContext().GetRequestor();
           var GRequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
           // Read from the wrapper itself; CreatePaymentSetup takes it as a separate argument
           // placed just before the body.
           var GIdCustomer  = paymentSetup.GetID_CUSTOMER();
           var GIdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();


           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.PaymentSetupResponse> eRet = apiInstance.CreatePaymentSetup(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           GIdCustomer,
           PopulateBody(paymentSetup),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // WrapResponse may return null; an empty PaymentSetup(null) then takes its place so
           // headers and status can still be set.
           response = response == null? new PaymentSetup(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		private CreatePaymentSetupRequest PopulateBody(PaymentSetup PaymentSetup){
           string strPaymentSetupObject = conf.ApiClient.Serialize(PaymentSetup);
		   CreatePaymentSetupRequest CreatePaymentSetupRequest = (CreatePaymentSetupRequest) conf.ApiClient.DeserializeString(strPaymentSetupObject, typeof(CreatePaymentSetupRequest));
   		   return CreatePaymentSetupRequest;
		}

		private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse){
           string strRespPaymentSetupResponseObject = conf.ApiClient.Serialize(PaymentSetupResponse);
           PaymentSetup PaymentSetup = (PaymentSetup)conf.ApiClient.DeserializeString(strRespPaymentSetupResponseObject, typeof(PaymentSetup));				
           return PaymentSetup;
		}
		
}



}
