/*
 * Retrieves a payment through the payment API and returns it as a payment wrapper. Process reads
 * the context values, payment ID and customer ID from the incoming wrapper. It sends a GET with no
 * body and converts the reply's data into a wrapper by a JSON round trip. The returned wrapper
 * then receives the reply headers as its invocation context, along with the HTTP status code.
 * WrapResponse uses the conf field, so Process has to assign it before calling it.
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
 /**------------------------------GetPayment---------------------*/

    public class GetPaymentHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Set by each Process call; WrapResponse uses its ApiClient to convert the reply.
       /// </summary>
       Configuration conf = null;
       
       public Payment Process(Payment payment)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(payment));
           Wrappers.Payment res = null;
           // The signing key and base path come from the incoming payment, so each call can target
           // its own endpoint.
           conf = new Configuration() { ClientSigKey = payment.GetInvocationContext().GetSecret() ,BasePath = payment.GetApiEndPoint() };
			PaymentApi client = new PaymentApi(conf);
           log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = payment.GetInvocationContext().GetChannel();
           string ClientKey = payment.GetInvocationContext().GetClientKey();
           string Product = payment.GetInvocationContext().GetProduct();
           string Timestamp = payment.GetInvocationContext().GetTimestamp();
           // Only a null timestamp is replaced, using CommonUtil.GetTimeStamp.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = payment.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = payment.GetInvocationContext().GetRequestor();
           string RequestorType = payment.GetInvocationContext().GetRequestorType();
           string ID_PAYMENT = payment.GetID_PAYMENT();
           string ID_CUSTOMER = payment.GetID_CUSTOMER();
			string XOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.PaymentResponse> response = client.GetPayment(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_PAYMENT, ID_CUSTOMER, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // With no reply data, or a null mapping result, an empty wrapper still carries the
           // headers and status set below.
           if (res == null) res = new Wrappers.Payment(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Converts the reply model to a payment wrapper by serializing it and deserializing the
		/// text as that type.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.Payment WrapResponse(Models.PaymentResponse PaymentResponse)
       {

		 var json = conf.ApiClient.Serialize(PaymentResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.Payment)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.Payment));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<GetPaymentHandler>();
    
    }
}
