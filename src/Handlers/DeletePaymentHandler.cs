/*
 * Deletes a payment through the payment API and returns the outcome as a payment wrapper. Process
 * reads the call's context values and the payment and customer IDs from the incoming wrapper. It
 * then builds a fresh Configuration, maps the wrapper into a delete request body and sends the
 * delete. Finally it turns the reply data, headers and status code into the returned wrapper.
 * PopulateBody and WrapResponse both read the conf field, so they only work once Process has
 * assigned it.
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
 /**------------------------------DeletePayment---------------------*/

    public class DeletePaymentHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Reassigned on each Process call; both private mapping helpers serialize and deserialize
       /// through its ApiClient.
       /// </summary>
       Configuration conf = null;
       
       public Payment Process(Payment payment)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(payment));
           Wrappers.Payment res = null;
           // The signing key comes from the context's secret and the base path from the payment's
           // endpoint. This has to run before PopulateBody further down, which reads conf.
           conf = new Configuration() { ClientSigKey = payment.GetInvocationContext().GetSecret() ,BasePath = payment.GetApiEndPoint() };
			PaymentApi client = new PaymentApi(conf);
           log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = payment.GetInvocationContext().GetChannel();
           string ClientKey = payment.GetInvocationContext().GetClientKey();
           string Product = payment.GetInvocationContext().GetProduct();
           string Timestamp = payment.GetInvocationContext().GetTimestamp();
           // A null timestamp from the context is replaced by one from CommonUtil.GetTimeStamp; a
           // supplied value passes through unchanged.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = payment.GetInvocationContext().GetRequestor();
           string RequestorType = payment.GetInvocationContext().GetRequestorType();
           string ID_PAYMENT = payment.GetID_PAYMENT();
           string ID_CUSTOMER = payment.GetID_CUSTOMER();
           Models.DeletePaymentRequest body = PopulateBody(payment);
			string XOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.DeleteResponse> response = client.DeletePayment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_PAYMENT, ID_CUSTOMER, body, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // If the reply had no data, or mapping it gave null, an empty wrapper is made so the
           // headers and status code below still have a target.
           if (res == null) res = new Wrappers.Payment(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Copies the payment into the request model by turning it into JSON text and reading that
		/// text back as a DeletePaymentRequest.
		/// </summary>
		private Landefen.PaymentsApi.Client.Models.DeletePaymentRequest PopulateBody(Payment Payment)
       {
		   	var json = conf.ApiClient.Serialize(Payment);

           var model = (Landefen.PaymentsApi.Client.Models.DeletePaymentRequest)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Models.DeletePaymentRequest));
           return model;

       
       }

		/// <summary>
		/// Maps the reply model onto a payment wrapper through the same JSON round trip.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.Payment WrapResponse(Models.DeleteResponse DeleteResponse)
       {

		 var json = conf.ApiClient.Serialize(DeleteResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.Payment)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.Payment));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<DeletePaymentHandler>();
    
    }
}
