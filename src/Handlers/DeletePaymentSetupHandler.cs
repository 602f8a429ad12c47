/*
 * Deletes a payment setup through the payment setup API and returns the result as a payment setup
 * wrapper. Process gathers the channel, client key, product, timestamp, idempotent key and
 * requestor values from the invocation context. It adds the setup and customer IDs, builds a
 * request body from the same wrapper and sends the delete. The reply's data becomes the returned
 * wrapper, which also receives the response headers as its invocation context and the HTTP status
 * code. The private helpers depend on conf, which Process sets near its start.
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
 /**------------------------------DeletePaymentSetup---------------------*/

    public class DeletePaymentSetupHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Holds the configuration of the most recent Process call; PopulateBody and WrapResponse
       /// use its ApiClient for their conversions.
       /// </summary>
       Configuration conf = null;
       
       public PaymentSetup Process(PaymentSetup paymentSetup)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
           Wrappers.PaymentSetup res = null;
           // Built from the context's secret and the setup's API endpoint. It must exist before
           // PopulateBody runs below, since that helper serializes through conf.
           conf = new Configuration() { ClientSigKey = paymentSetup.GetInvocationContext().GetSecret() ,BasePath = paymentSetup.GetApiEndPoint() };
			PaymentSetupApi client = new PaymentSetupApi(conf);
           log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = paymentSetup.GetInvocationContext().GetChannel();
           string ClientKey = paymentSetup.GetInvocationContext().GetClientKey();
           string Product = paymentSetup.GetInvocationContext().GetProduct();
           string Timestamp = paymentSetup.GetInvocationContext().GetTimestamp();
           // When the context gives no timestamp, CommonUtil.GetTimeStamp supplies one; otherwise
           // the given value is sent.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = paymentSetup.GetInvocationContext().GetRequestor();
           string RequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
           string ID_PAYMENT_SETUP = paymentSetup.GetID_PAYMENT_SETUP();
           string ID_CUSTOMER = paymentSetup.GetID_CUSTOMER();
           Models.DeletePaymentSetupRequest body = PopulateBody(paymentSetup);
			string XOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.DeleteResponse> response = client.DeletePaymentSetup(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, body, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // A null result from WrapResponse, for example when the reply had no data, is replaced
           // by an empty wrapper so the headers and status can still be stored.
           if (res == null) res = new Wrappers.PaymentSetup(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Builds the request body by writing the setup wrapper to JSON and reading it back as a
		/// DeletePaymentSetupRequest.
		/// </summary>
		private Landefen.PaymentsApi.Client.Models.DeletePaymentSetupRequest PopulateBody(PaymentSetup PaymentSetup)
       {
		   	var json = conf.ApiClient.Serialize(PaymentSetup);

           var model = (Landefen.PaymentsApi.Client.Models.DeletePaymentSetupRequest)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Models.DeletePaymentSetupRequest));
           return model;

       
       }

		private Landefen.PaymentsApi.Client.Wrappers.PaymentSetup WrapResponse(Models.DeleteResponse DeleteResponse)
       {

		 var json = conf.ApiClient.Serialize(DeleteResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.PaymentSetup)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.PaymentSetup));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<DeletePaymentSetupHandler>();
    
    }
}
