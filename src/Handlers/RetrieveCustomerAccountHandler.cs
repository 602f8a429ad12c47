/*
 * Retrieves a customer account through the customer account API and returns it as a customer
 * account wrapper. Process collects the context values from the incoming wrapper, together with
 * the account and customer IDs. It sends the request with no body and converts the reply data into
 * a wrapper by a JSON round trip. The reply headers become the wrapper's invocation context, and
 * the HTTP status code is stored alongside. WrapResponse reads the conf field, which Process
 * assigns before calling it.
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
 /**------------------------------RetrieveCustomerAccount---------------------*/

    public class RetrieveCustomerAccountHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Reassigned on each Process call; WrapResponse uses its ApiClient for the conversion.
       /// </summary>
       Configuration conf = null;
       
       public CustomerAccount Process(CustomerAccount customerAccount)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccount));
           Wrappers.CustomerAccount res = null;
           // Built from the context's secret and the account's endpoint, so each call signs and
           // targets according to its own input. WrapResponse depends on this.
           conf = new Configuration() { ClientSigKey = customerAccount.GetInvocationContext().GetSecret() ,BasePath = customerAccount.GetApiEndPoint() };
			CustomerAccountApi client = new CustomerAccountApi(conf);
           log.Info("IdempotentRequestKey ==>> " + customerAccount.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = customerAccount.GetInvocationContext().GetChannel();
           string ClientKey = customerAccount.GetInvocationContext().GetClientKey();
           string Product = customerAccount.GetInvocationContext().GetProduct();
           string Timestamp = customerAccount.GetInvocationContext().GetTimestamp();
           // A null timestamp is replaced by CommonUtil.GetTimeStamp; a supplied one is sent
           // unchanged.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = customerAccount.GetInvocationContext().GetIdempotentRequestKey();
           string Requestor = customerAccount.GetInvocationContext().GetRequestor();
           string RequestorType = customerAccount.GetInvocationContext().GetRequestorType();
           string ID_CUSTOMER_ACCOUNT = customerAccount.GetID_CUSTOMER_ACCOUNT();
           string ID_CUSTOMER = customerAccount.GetID_CUSTOMER();
			string XOPAYHeaders = customerAccount.GetInvocationContext().GetXOPAYHeaders();


			ApiResponse<Models.CustomerAccountResponse> response = client.RetrieveCustomerAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, Requestor, RequestorType, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // An empty reply still yields a record to carry the status and headers.
           if (res == null) res = new Wrappers.CustomerAccount(null); 
			// The reply headers are turned into the wrapper's invocation context, so callers read
			// response headers from there.
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Writes the reply model to JSON and reads it back as a customer account wrapper.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.CustomerAccount WrapResponse(Models.CustomerAccountResponse CustomerAccountResponse)
       {

		 var json = conf.ApiClient.Serialize(CustomerAccountResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.CustomerAccount)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.CustomerAccount));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<RetrieveCustomerAccountHandler>();
    
    }
}
