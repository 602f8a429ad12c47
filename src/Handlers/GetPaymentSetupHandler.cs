/*
 * Retrieves a payment setup through the payment setup API and returns it as a payment setup
 * wrapper. Process takes the request values from the wrapper's invocation context and the setup
 * and customer IDs from the wrapper itself. It sends the request without a body and maps the reply
 * data into a new wrapper. The reply headers and HTTP status code are then placed on that wrapper.
 * WrapResponse reads the conf field, which Process assigns before anything else uses it.
 */
using Common.Logging;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;


namespace Landefen.PaymentsApi.Client.Handlers
{
 /**------------------------------GetPaymentSetup---------------------*/

    public class GetPaymentSetupHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Reassigned on every Process call; WrapResponse converts through its ApiClient.
       /// </summary>
       Configuration conf = null;
       
       public PaymentSetup Process(PaymentSetup paymentSetup)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
           Wrappers.PaymentSetup res = null;
           // Signing key from the context's secret, base path from the setup's endpoint.
           // WrapResponse relies on this being set.
           conf = new Configuration() { ClientSigKey = paymentSetup.GetInvocationContext().GetSecret() ,BasePath = paymentSetup.GetApiEndPoint() };
			PaymentSetupApi client = new PaymentSetupApi(conf);
           log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = paymentSetup.GetInvocationContext().GetChannel();
           string ClientKey = paymentSetup.GetInvocationContext().GetClientKey();
           string Product = paymentSetup.GetInvocationContext().GetProduct();
           string Timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
           // A null timestamp from the context becomes one from CommonUtil.GetTimeStamp; any other
           // value is sent as given.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = paymentSetup.GetInvocationContext().GetRequestor();
           string RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
           string ID_PAYMENT_SETUP = paymentSetup.GetID_PAYMENT_SETUP();
           string ID_CUSTOMER = paymentSetup.GetID_CUSTOMER();
			string XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.PaymentSetupResponse> response = client.GetPaymentSetup(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // Guards against a null wrapper when the reply holds no data, so the header and status
           // calls below have an object to work on.
           if (res == null) res = new Wrappers.PaymentSetup(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Writes the reply model to JSON and reads it back as a payment setup wrapper.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.PaymentSetup WrapResponse(Models.PaymentSetupResponse PaymentSetupResponse)
       {

		 var json = conf.ApiClient.Serialize(PaymentSetupResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.PaymentSetup)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.PaymentSetup));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<GetPaymentSetupHandler>();
    
    }
}
