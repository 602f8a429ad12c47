/*
 * Creates a funding account for a customer through FundingAccountApi and returns the reply as a
 * FundingAccount wrapper. Process stores a Configuration built from the context's secret and the
 * wrapper's endpoint in conf. It then passes the context's header values, the customer ID and the
 * body from PopulateBody to CreateFundingAccount. PopulateBody and WrapResponse copy between
 * wrapper and API models with a JSON round trip through conf.ApiClient, so they rely on Process
 * having set conf first.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers {
public class CreateFundingAccountHandler : Base {

    /// <summary>
    /// Replaced at the start of every Process call and read by both helpers afterwards.
    /// </summary>
    Configuration conf = null;
    private static readonly ILog log = LogManager.GetLogger<CreateFundingAccountHandler>();

    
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
           // Falls back to CommonUtil.GetTimeStamp() only when the context holds no timestamp.
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = fundingAccount.GetInvocationContext().GetRequestor();
           var GRequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
           // The customer ID comes from the wrapper, not its invocation context, and goes to
           // CreateFundingAccount as its own argument right before the body.
           var GIdCustomer  = fundingAccount.GetID_CUSTOMER();
           var GIdempotentRequestKey = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();


           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.FundingAccountResponse> eRet = apiInstance.CreateFundingAccount(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           GIdCustomer,
           PopulateBody(fundingAccount),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // A null from WrapResponse becomes an empty FundingAccount(null), so the header and
           // status setters below always get an object.
           response = response == null? new FundingAccount(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		private AddFundingAccountRequest PopulateBody(FundingAccount FundingAccount){
           string strFundingAccountObject = conf.ApiClient.Serialize(FundingAccount);
		   // The wrapper's JSON is read as AddFundingAccountRequest as it is, with no rewriting of
		   // nested parts.
		   AddFundingAccountRequest AddFundingAccountRequest = (AddFundingAccountRequest) conf.ApiClient.DeserializeString(strFundingAccountObject, typeof(AddFundingAccountRequest));
   		   return AddFundingAccountRequest;
		}

		private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse){
           string strRespFundingAccountResponseObject = conf.ApiClient.Serialize(FundingAccountResponse);
           FundingAccount FundingAccount = (FundingAccount)conf.ApiClient.DeserializeString(strRespFundingAccountResponseObject, typeof(FundingAccount));				
           return FundingAccount;
		}
		
}



}
