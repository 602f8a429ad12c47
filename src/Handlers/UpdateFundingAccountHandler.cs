/*
 * Updates a funding account through the funding account API and returns the result as a
 * FundingAccount wrapper. Process builds conf and a FundingAccountApi from the caller's endpoint
 * and secret, then collects the header values. It takes both the funding account ID and the
 * customer ID, builds the body with PopulateBody, and calls UpdateFundingAccount. WrapResponse
 * maps the reply back into a wrapper. The helpers read conf, so Process must assign it before
 * calling them.
 */
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Common.Logging;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UpdateFundingAccountHandler:Base
    {

				/// <summary>
				/// Set at the start of Process and shared with PopulateBody and WrapResponse
				/// through its API client.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<UpdateFundingAccountHandler>();
				public FundingAccount Process(FundingAccount fundingAccount)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(fundingAccount));
						
								FundingAccount returnFundingAccount = null;
				        conf = new Configuration();
                        conf.ClientSigKey = fundingAccount.GetInvocationContext().GetSecret();
                        conf.BasePath = fundingAccount.GetApiEndPoint();
												FundingAccountApi FundingAccountApiObj = new FundingAccountApi(conf);
												log.Info("IdempotentRequestKey ==>> " + fundingAccount.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = fundingAccount.GetInvocationContext().GetChannel();
								string  clientKeyId = fundingAccount.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = fundingAccount.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = fundingAccount.GetInvocationContext().GetTimestamp();
								// A null timestamp gets a generated value; non-null values pass
								// through untouched.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = fundingAccount.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = fundingAccount.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = fundingAccount.GetInvocationContext().GetRequestorType();
				// Both IDs are sent as separate arguments beside the body; the funding account ID
				// comes first in the call.
				string  idFundingAccount = fundingAccount.GetID_FUNDING_ACCOUNT();
				string  idCustomer = fundingAccount.GetID_CUSTOMER();
								// The entire wrapper is converted into the request body, so
								// matching serialized fields are included whether or not they
								// changed.
								UpdateFundingAccountRequest  body = PopulateBody(fundingAccount);
								string  xXOPAYHeaders = fundingAccount.GetInvocationContext().GetXOPAYHeaders();
																// Positional arguments must follow the
																// UpdateFundingAccount parameter list; swapping the
																// two ID strings would still compile.
																ApiResponse<FundingAccountResponse> result = FundingAccountApiObj.UpdateFundingAccount(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,idFundingAccount,idCustomer,body,xXOPAYHeaders);
								returnFundingAccount = WrapResponse(result.Data);
				                // An empty FundingAccount, built with a null argument, replaces a
				                // null mapping result so headers and status are still returned.
				                if (returnFundingAccount == null)
								returnFundingAccount = new FundingAccount(null);
								returnFundingAccount.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnFundingAccount.SetHttpStatusCode(result.StatusCode);
								return returnFundingAccount;
                    }
        private UpdateFundingAccountRequest PopulateBody(FundingAccount FundingAccount)
        {
				// Converts the wrapper into the request type through a serialize-then-deserialize
				// round trip keyed on field names.
				string res = conf.ApiClient.Serialize(FundingAccount);
				UpdateFundingAccountRequest obj = (UpdateFundingAccountRequest)conf.ApiClient.DeserializeString(res,typeof(UpdateFundingAccountRequest));
				return obj;
        }
        private FundingAccount WrapResponse(FundingAccountResponse FundingAccountResponse)
        {
				// Same round trip in the other direction, from response to wrapper.
				string res = conf.ApiClient.Serialize(FundingAccountResponse);
				FundingAccount obj = (FundingAccount)(conf.ApiClient.DeserializeString(res,typeof(FundingAccount)));
				return obj;
        }
    }
}
