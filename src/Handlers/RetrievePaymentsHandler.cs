/*
 * Queries payments through the payment API and hands the result back as a Payments wrapper.
 * Process builds a fresh Configuration and PaymentApi from the caller's endpoint and invocation
 * context. It gathers header values and filter fields from the wrapper, calls RetrievePayments,
 * and maps the typed response back through WrapResponse. WrapResponse reads the conf field, so it
 * only works after Process has assigned it. The returned wrapper carries the wrapped response
 * headers and the HTTP status code even when the body maps to nothing.
 */
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Common.Logging;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class RetrievePaymentsHandler:Base
    {

				/// <summary>
				/// Set anew on each Process call; its API client does both the serialization in
				/// WrapResponse and the wrapping of response headers.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<RetrievePaymentsHandler>();
				public Payments Process(Payments payments)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(payments));
						
								Payments returnPayments = null;
				        conf = new Configuration();
                        // Signing key and base path must be set on conf before PaymentApi is
                        // constructed from it.
                        conf.ClientSigKey = payments.GetInvocationContext().GetSecret();
                        conf.BasePath = payments.GetApiEndPoint();
												PaymentApi PaymentApiObj = new PaymentApi(conf);
												log.Info("IdempotentRequestKey ==>> " + payments.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = payments.GetInvocationContext().GetChannel();
								string  clientKeyId = payments.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = payments.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = payments.GetInvocationContext().GetTimestamp();
								// Only a null timestamp is replaced with a generated one; an empty
								// string is sent unchanged.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = payments.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = payments.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = payments.GetInvocationContext().GetRequestorType();
								string  xXOPAYHeaders = payments.GetInvocationContext().GetXOPAYHeaders();
								List<string>  type = payments.GetTxnPymntSchldType();
								string  idCustomer = payments.GetIdCustomer();
								string  idFundingAccount = payments.GetIdFundingAccount();
								string  idCustomerAccount = payments.GetIdCustomerAccount();
								string  confirmationNumber = payments.GetConfirmationNumber();
								List<string>  status = payments.GetStatus();
								List<string>  paymentScheduleType = payments.GetPaymentScheduleType();
								string  fromDate = payments.GetFromDate();
								string  toDate = payments.GetToDate();
								string  pageSize = payments.GetPageSize();
								string  queryId = payments.GetQueryId();
								string  fromIndex = payments.GetFromIndex();
								string  toIndex = payments.GetToIndex();
																// Arguments are positional and mostly strings, so
																// their order must match the RetrievePayments
																// parameter list; a swapped pair still compiles.
																ApiResponse<PaymentsResponse> result = PaymentApiObj.RetrievePayments(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,xXOPAYHeaders,type,idCustomer,idFundingAccount,idCustomerAccount,confirmationNumber,status,paymentScheduleType,fromDate,toDate,pageSize,queryId,fromIndex,toIndex);
								returnPayments = WrapResponse(result.Data);
				                // If the response data maps to null, an empty Payments stands in
				                // so headers and status can still be attached.
				                if (returnPayments == null)
								returnPayments = new Payments();
								returnPayments.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnPayments.SetHttpStatusCode(result.StatusCode);
								return returnPayments;
                    }
        private Payments WrapResponse(PaymentsResponse PaymentsResponse)
        {
				// Converts by round-tripping through the API client's serializer, so only fields
				// whose serialized names match between the two types carry over.
				string res = conf.ApiClient.Serialize(PaymentsResponse);
				Payments obj = (Payments)(conf.ApiClient.DeserializeString(res,typeof(Payments)));
				return obj;
        }
    }
}
