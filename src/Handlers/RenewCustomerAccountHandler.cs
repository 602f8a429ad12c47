/*
 * Renews a customer account through the customer account API and returns the result as a customer
 * account wrapper. Process reads the context values, account ID and customer ID from the incoming
 * wrapper. It also converts that wrapper into a CreateCustomerAccountRequest body before sending
 * the renewal. The reply data is converted back into a wrapper that also carries the reply headers
 * and HTTP status code. Both private helpers serialize through the conf field, so Process must
 * assign it before calling either of them.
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
 /**------------------------------RenewCustomerAccount---------------------*/

    public class RenewCustomerAccountHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Replaced on each Process call and shared with PopulateBody and WrapResponse.
       /// </summary>
       Configuration conf = null;
       
       public CustomerAccount Process(CustomerAccount customerAccount)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(customerAccount));
           Wrappers.CustomerAccount res = null;
           // Built from the context's secret and the account's endpoint. It must come before
           // PopulateBody below, which serializes through conf.
           conf = new Configuration() { ClientSigKey = customerAccount.GetInvocationContext().GetSecret() ,BasePath = customerAccount.GetApiEndPoint() };
			CustomerAccountApi client = new CustomerAccountApi(conf);
           log.Info("IdempotentRequestKey ==>> " + customerAccount.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = customerAccount.GetInvocationContext().GetChannel();
           string ClientKey = customerAccount.GetInvocationContext().GetClientKey();
           string Product = customerAccount.GetInvocationContext().GetProduct();
           string Timestamp = customerAccount.GetInvocationContext().GetTimestamp();
           // A null timestamp is filled from CommonUtil.GetTimeStamp; a given one is kept.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = customerAccount.GetInvocationContext().GetIdempotentRequestKey();
           string RequestorType = customerAccount.GetInvocationContext().GetRequestorType();
           string Requestor = customerAccount.GetInvocationContext().GetRequestor();
           string ID_CUSTOMER_ACCOUNT = customerAccount.GetID_CUSTOMER_ACCOUNT();
           string ID_CUSTOMER = customerAccount.GetID_CUSTOMER();
           // The renewal body uses the create request model, filled from the same wrapper that
           // supplied the IDs.
           Models.CreateCustomerAccountRequest body = PopulateBody(customerAccount);
			string XOPAYHeaders = customerAccount.GetInvocationContext().GetXOPAYHeaders();


			// Requestor type goes before requestor, in the order the two locals were read.
			ApiResponse<Models.CustomerAccountResponse> response = client.RenewCustomerAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, body, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // An empty reply still carries the status and headers.
           if (res == null) res = new Wrappers.CustomerAccount(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Copies the account wrapper into a CreateCustomerAccountRequest by writing it to JSON and
		/// reading that back as the request type.
		/// </summary>
		private Landefen.PaymentsApi.Client.Models.CreateCustomerAccountRequest PopulateBody(CustomerAccount CustomerAccount)
       {
		   	var json = conf.ApiClient.Serialize(CustomerAccount);

           var model = (Landefen.PaymentsApi.Client.Models.CreateCustomerAccountRequest)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Models.CreateCustomerAccountRequest));
           return model;

       
       }

		/// <summary>
		/// Turns the reply model into an account wrapper by the same JSON round trip.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.CustomerAccount WrapResponse(Models.CustomerAccountResponse CustomerAccountResponse)
       {

		 var json = conf.ApiClient.Serialize(CustomerAccountResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.CustomerAccount)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.CustomerAccount));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<RenewCustomerAccountHandler>();
    
    }
}
