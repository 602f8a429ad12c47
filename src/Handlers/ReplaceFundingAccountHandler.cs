/*
 * Replaces a funding account through the funding account API and returns the result as a funding
 * account wrapper. Process takes the context values and the funding account and customer IDs from
 * the incoming wrapper. It builds a ReplaceFundingAccountRequest body from that wrapper and sends
 * the request. The reply's data is mapped to a new wrapper, which then gets the reply headers as
 * its invocation context and the HTTP status code. PopulateBody and WrapResponse both read the
 * conf field, so their calls must come after Process assigns it.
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
 /**------------------------------ReplaceFundingAccount---------------------*/

    public class ReplaceFundingAccountHandler : Landefen.PaymentsApi.Client.Wrappers.Base
    {

       /// <summary>
       /// Holds the configuration from the latest Process call, used by both private helpers.
       /// </summary>
       Configuration conf = null;
       
       public FundingAccount Process(FundingAccount fundingAccount)
       {
           
			string maskedRq = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
           Wrappers.FundingAccount res = null;
           // The signing key comes from the context's secret and the base path from the account's
           // endpoint. PopulateBody needs this before it runs.
           conf = new Configuration() { ClientSigKey = fundingAccount.GetInvocationContext().GetSecret() ,BasePath = fundingAccount.GetApiEndPoint() };
			FundingAccountApi client = new FundingAccountApi(conf);
           log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
           string Channel = fundingAccount.GetInvocationContext().GetChannel();
           string ClientKey = fundingAccount.GetInvocationContext().GetClientKey();
           string Product = fundingAccount.GetInvocationContext().GetProduct();
           string Timestamp = fundingAccount.GetInvocationContext().GetTimestamp();
           // CommonUtil.GetTimeStamp is used only when the context holds no timestamp.
           if (Timestamp == null) { Timestamp = CommonUtil.GetTimeStamp(); }
           string IdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
           string RequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
           string Requestor = fundingAccount.GetInvocationContext().GetRequestor();
           string ID_FUNDING_ACCOUNT = fundingAccount.GetID_FUNDING_ACCOUNT();
           string ID_CUSTOMER = fundingAccount.GetID_CUSTOMER();
           // The body is built from the same wrapper that supplied the IDs, so its content follows
           // whatever that wrapper serializes to.
           Models.ReplaceFundingAccountRequest body = PopulateBody(fundingAccount);
			string XOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();


			// Requestor type precedes requestor here, matching the order of the locals above.
			ApiResponse<Models.FundingAccountResponse> response = client.ReplaceFundingAccount(Channel, ClientKey, Product, Timestamp, IdempotentRequestKey, RequestorType, Requestor, ID_FUNDING_ACCOUNT, ID_CUSTOMER, body, XOPAYHeaders);
			res = WrapResponse(response.Data);
           // If the reply had no data, an empty wrapper is created so the headers and status code
           // can still be recorded.
           if (res == null) res = new Wrappers.FundingAccount(null); 
			res.SetInvocationContext(conf.ApiClient.WrapHeaders(response.Headers));
           res.SetHttpStatusCode(response.StatusCode);

           return res;

       }

		/// <summary>
		/// Copies the account wrapper into a ReplaceFundingAccountRequest through its JSON text.
		/// </summary>
		private Landefen.PaymentsApi.Client.Models.ReplaceFundingAccountRequest PopulateBody(FundingAccount FundingAccount)
       {
		   	var json = conf.ApiClient.Serialize(FundingAccount);

           var model = (Landefen.PaymentsApi.Client.Models.ReplaceFundingAccountRequest)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Models.ReplaceFundingAccountRequest));
           return model;

       
       }

		/// <summary>
		/// Maps the reply model to a funding account wrapper by serializing it and deserializing
		/// the text.
		/// </summary>
		private Landefen.PaymentsApi.Client.Wrappers.FundingAccount WrapResponse(Models.FundingAccountResponse FundingAccountResponse)
       {

		 var json = conf.ApiClient.Serialize(FundingAccountResponse);

          var model = (Landefen.PaymentsApi.Client.Wrappers.FundingAccount)conf.ApiClient.DeserializeString(json, typeof(Landefen.PaymentsApi.Client.Wrappers.FundingAccount));

          return model;

           
       }

		private static readonly ILog log = LogManager.GetLogger<ReplaceFundingAccountHandler>();
    
    }
}
