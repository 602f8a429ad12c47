/*
 * Retrieves a refund through the refund API and returns it as a refund wrapper. Process collects
 * the context values from the incoming wrapper, along with the refund and customer IDs. It calls
 * GetRefund without a body and maps the reply data into a wrapper through a JSON round trip. The
 * reply headers are stored as the wrapper's invocation context, together with the HTTP status
 * code. WrapResponse reads the conf field, which Process sets first.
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
 /**------------------------------GetRefund---------------------*/

    public class GetRefundHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Set at the start of each Process call; WrapResponse uses its ApiClient.
       /// </summary>
       Configuration conf = null;
       
       public Refund Process(Refund refund)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(refund));
           Wrappers.Refund res = null;
           // The context's secret and the refund's endpoint configure this call. WrapResponse
           // below depends on it.
           conf = new Configuration() { ClientSigKey = refund.GetInvocationContext().GetSecret() ,BasePath = refund.GetApiEndPoint() };
			RefundApi client = new RefundApi(conf);
           log.Info("IdempotentRequestKey ==>> " + refund.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = refund.GetInvocationContext().GetChannel();
           string ClientKey = refund.GetInvocationContext().GetClientKey();
           string Product = refund.GetInvocationContext().GetProduct();
           string Timestamp = refund.GetInvocationContext().GetTimestamp();
           // Replaced via CommonUtil.GetTimeStamp only when the context returns null.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey();
           string RequestorType = refund.GetInvocationContext().GetRequestorType();
           string Requestor = refund.GetInvocationContext().GetRequestor();
           string ID_REFUND = refund.GetID_REFUND();
           string ID_CUSTOMER = refund.GetID_CUSTOMER();
			string XOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders();


			// Requestor type is passed before requestor here, in the same order as the two locals
			// above.
			ApiResponse<Models.RefundResponse> response = client.GetRefund(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, ID_REFUND, ID_CUSTOMER, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // An empty reply gives an empty wrapper, so the headers and status can still be set.
           if (res == null) res = new Wrappers.Refund(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Maps the reply model to a refund wrapper by serializing it and deserializing the text.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.Refund WrapResponse(Models.RefundResponse RefundResponse)
       {

		 var json = conf.ApiClient.Serialize(RefundResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.Refund)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.Refund));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<GetRefundHandler>();
    
    }
}
