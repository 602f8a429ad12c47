/*
 * Fetches a customer through the customer API and returns it as a customer wrapper. Process reads
 * the request values from the wrapper's invocation context and takes the customer ID from the
 * wrapper itself. It calls GetCustomer with no request body and converts the reply data into a
 * wrapper through a JSON round trip. The response headers become the wrapper's invocation context
 * and the HTTP status code is stored on it. WrapResponse relies on the conf field that Process
 * assigns first.
 */
using System;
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
 /**------------------------------GetCustomer---------------------*/

    public class GetCustomerHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Replaced at the start of each Process call and read afterwards by WrapResponse.
       /// </summary>
       Configuration conf = null;
       
       public Customer Process(Customer customer)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(customer));
           Wrappers.Customer res = null;
           // The secret signs the request and the wrapper's endpoint sets the base path.
           // WrapResponse depends on this assignment having happened.
           conf = new Configuration() { ClientSigKey = customer.GetInvocationContext().GetSecret() ,BasePath = customer.GetApiEndPoint() };
			CustomerApi client = new CustomerApi(conf);
           log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = customer.GetInvocationContext().GetChannel();
           string ClientKey = customer.GetInvocationContext().GetClientKey();
           string Product = customer.GetInvocationContext().GetProduct();
           string Timestamp = customer.GetInvocationContext().GetTimestamp();
           // Falls back to CommonUtil.GetTimeStamp only when the context holds null.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = customer.GetInvocationContext().GetRequestor();
           string RequestorType = customer.GetInvocationContext().GetRequestorType();
           string ID_CUSTOMER = customer.GetID_CUSTOMER();
			string XOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.CustomerResponse> response = client.GetCustomer(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_CUSTOMER, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // An empty reply still yields a record to hold the status and headers.
           if (res == null) res = new Wrappers.Customer(null); 
			// Response headers are turned into the wrapper's invocation context, so the caller
			// reads reply headers there.
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Serializes the reply model and reads the text back as a customer wrapper.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.Customer WrapResponse(Models.CustomerResponse CustomerResponse)
       {

		 var json = conf.ApiClient.Serialize(CustomerResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.Customer)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.Customer));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<GetCustomerHandler>();
    
    }
}
