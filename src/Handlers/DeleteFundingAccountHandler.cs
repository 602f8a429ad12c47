/*
 * Deletes a customer's funding account through FundingAccountApi and reports the outcome as a
 * FundingAccount wrapper. Process stores a Configuration from the context's secret and the
 * wrapper's endpoint in conf. It reads the header values plus the funding account and customer
 * IDs, then calls DeleteFundingAccount with them and a body from PopulateBody. The reply is a
 * DeleteResponse, which WrapResponse serializes and reads back as a FundingAccount, so the handler
 * returns the same wrapper type it received. Both helpers go through conf.ApiClient and therefore
 * depend on Process setting conf first.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers {
public class DeleteFundingAccountHandler : Base {

    Configuration conf = null;
    private static readonly ILog log = LogManager.GetLogger<DeleteFundingAccountHandler>();

    
    public FundingAccount Process(FundingAccount fundingAccount)
    {

           string rqtBodyJson = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(fundingAccount));
           
           FundingAccount response = null;
           
       
           conf = new Configuration
           {
               ClientSigKey = fundingAccount.GetInvocationContext().GetSecret(), 
               BasePath = fundingAccount.GetApiEndPoint()
           };

           FundingAccountApi apiInstance = new FundingAccountApi(conf);

           log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());

           var GClientKey = fundingAccount.GetInvocationContext().GetClientKey();
           var GProduct = fundingAccount.GetInvocationContext().GetProduct();
           var GChannel = fundingAccount.GetInvocationContext().GetChannel();
           var GTimestamp = fundingAccount.GetInvocationContext().GetTimestamp();
           // Missing timestamps are filled by CommonUtil.GetTimeStamp().
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = fundingAccount.GetInvocationContext().GetRequestor();
           var GRequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
           // Both IDs are taken from the wrapper; the call passes the funding account ID before
           // the customer ID.
           var GIdFundingAccount  = fundingAccount.GetID_FUNDING_ACCOUNT();
           var GIdCustomer  = fundingAccount.GetID_CUSTOMER();
           var GIdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();


           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.DeleteResponse> eRet = apiInstance.DeleteFundingAccount(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           GIdFundingAccount,
           GIdCustomer,
           PopulateBody(fundingAccount),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // If WrapResponse gives null, an empty FundingAccount(null) is returned instead, still
           // carrying headers and status.
           response = response == null? new FundingAccount(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		/// <summary>
		/// Even a delete sends a body: the wrapper's JSON is read as DeleteFundingAccountRequest.
		/// </summary>
		private DeleteFundingAccountRequest PopulateBody(FundingAccount FundingAccount){
           string strFundingAccountObject = conf.ApiClient.Serialize(FundingAccount);
		   DeleteFundingAccountRequest DeleteFundingAccountRequest = (DeleteFundingAccountRequest) conf.ApiClient.DeserializeString(strFundingAccountObject, typeof(DeleteFundingAccountRequest));
   		   return DeleteFundingAccountRequest;
		}

		/// <summary>
		/// The DeleteResponse JSON is deserialized as FundingAccount, not as a delete-specific
		/// wrapper.
		/// </summary>
		private FundingAccount WrapResponse(DeleteResponse DeleteResponse){
           string strRespDeleteResponseObject = conf.ApiClient.Serialize(DeleteResponse);
           FundingAccount FundingAccount = (FundingAccount)conf.ApiClient.DeserializeString(strRespDeleteResponseObject, typeof(FundingAccount));				
           return FundingAccount;
		}
		
}



}
