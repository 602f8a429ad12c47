/*
 * Queries refunds through the refund API and returns them as a Refunds wrapper. Process configures
 * a RefundApi from the caller's endpoint and invocation-context secret. It reads header values and
 * the customer, confirmation, status, date and paging filters, calls RetrieveRefunds, then
 * converts the response with WrapResponse. WrapResponse depends on the conf field that Process
 * sets first. Response headers and HTTP status are attached to whatever wrapper comes back, even
 * an empty one.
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
    public class RetrieveRefundsHandler:Base
    {

				/// <summary>
				/// Per-call configuration written by Process; WrapResponse and the header wrapping
				/// both use its API client.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<RetrieveRefundsHandler>();
				public Refunds Process(Refunds refunds)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(refunds));
						
								Refunds returnRefunds = null;
				        conf = new Configuration();
                        conf.ClientSigKey = refunds.GetInvocationContext().GetSecret();
                        conf.BasePath = refunds.GetApiEndPoint();
												RefundApi RefundApiObj = new RefundApi(conf);
												log.Info("IdempotentRequestKey ==>> " + refunds.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = refunds.GetInvocationContext().GetChannel();
								string  clientKeyId = refunds.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = refunds.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = refunds.GetInvocationContext().GetTimestamp();
								// A null timestamp gets a generated value; any non-null value,
								// empty included, is used as given.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								// The idempotent request key logged above is the same value sent
								// here as the request ID.
								string  xOPAYRequestID = refunds.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = refunds.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = refunds.GetInvocationContext().GetRequestorType();
								string  xXOPAYHeaders = refunds.GetInvocationContext().GetXOPAYHeaders();
								string  idCustomer = refunds.GetIdCustomer();
								string  confirmationNumber = refunds.GetConfirmationNumber();
								List<string>  status = refunds.GetStatus();
								string  fromDate = refunds.GetFromDate();
								string  toDate = refunds.GetToDate();
								string  pageSize = refunds.GetPageSize();
								string  queryId = refunds.GetQueryId();
								string  fromIndex = refunds.GetFromIndex();
								string  toIndex = refunds.GetToIndex();
																// Positional string arguments: the order has to
																// follow the RetrieveRefunds parameter list exactly.
																ApiResponse<RefundsResponse> result = RefundApiObj.RetrieveRefunds(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,xXOPAYHeaders,idCustomer,confirmationNumber,status,fromDate,toDate,pageSize,queryId,fromIndex,toIndex);
								returnRefunds = WrapResponse(result.Data);
				                // A null mapping result becomes an empty Refunds so the status
				                // code and headers are never lost.
				                if (returnRefunds == null)
								returnRefunds = new Refunds();
								returnRefunds.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnRefunds.SetHttpStatusCode(result.StatusCode);
								return returnRefunds;
                    }
        private Refunds WrapResponse(RefundsResponse RefundsResponse)
        {
				// Serializes the response and reads it back as Refunds, so the two types are
				// matched by serialized field name.
				string res = conf.ApiClient.Serialize(RefundsResponse);
				Refunds obj = (Refunds)(conf.ApiClient.DeserializeString(res,typeof(Refunds)));
				return obj;
        }
    }
}
