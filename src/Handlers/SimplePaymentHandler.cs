/*
 * Submits a one-off payment through the payment API and returns the outcome as a SimplePayment
 * wrapper. Process sets up conf and a PaymentApi, then reads header values from the invocation
 * context. PopulateBody turns the wrapper into the request body, the payment call is made, and
 * WrapResponse turns the response back into a wrapper. Both helpers read conf, so they must run
 * after Process assigns it. Headers and HTTP status are attached to the result in every case.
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
    public class SimplePaymentHandler:Base
    {

				/// <summary>
				/// Assigned at the start of each Process call; PopulateBody and WrapResponse both
				/// serialize through its API client.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<SimplePaymentHandler>();
				public SimplePayment Process(SimplePayment simplePayment)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(simplePayment));
						
								SimplePayment returnSimplePayment = null;
				        conf = new Configuration();
                        conf.ClientSigKey = simplePayment.GetInvocationContext().GetSecret();
                        conf.BasePath = simplePayment.GetApiEndPoint();
												PaymentApi PaymentApiObj = new PaymentApi(conf);
												log.Info("IdempotentRequestKey ==>> " + simplePayment.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = simplePayment.GetInvocationContext().GetChannel();
								string  clientKeyId = simplePayment.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = simplePayment.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = simplePayment.GetInvocationContext().GetTimestamp();
								// Falls back to a generated timestamp only when the context value
								// is null.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = simplePayment.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = simplePayment.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = simplePayment.GetInvocationContext().GetRequestorType();
							// The whole wrapper is converted into the request body, so any wrapper
							// field whose serialized name matches a request field ends up in the
							// body.
							SimplePaymentRequest  body = PopulateBody(simplePayment);
								string  xXOPAYHeaders = simplePayment.GetInvocationContext().GetXOPAYHeaders();
								// Passed as a separate string argument next to the body, not as
								// part of it.
								string  saveFundingAccount = simplePayment.GetSaveFundingAccount();
																// Argument order is positional and must follow the
																// SimplePayment parameter list; body sits between
																// the requestor type and the extra headers.
																ApiResponse<SimplePaymentResponse> result = PaymentApiObj.SimplePayment(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,body,xXOPAYHeaders,saveFundingAccount);
								returnSimplePayment = WrapResponse(result.Data);
				                // When the response maps to null, a new empty SimplePayment
				                // carries the headers and status instead.
				                if (returnSimplePayment == null)
								returnSimplePayment = new SimplePayment();
								returnSimplePayment.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnSimplePayment.SetHttpStatusCode(result.StatusCode);
								return returnSimplePayment;
                    }
        private SimplePaymentRequest PopulateBody(SimplePayment SimplePayment)
        {
				// Round-trips the wrapper through the API client's serializer into the request
				// type; fields without a matching serialized name are dropped.
				string res = conf.ApiClient.Serialize(SimplePayment);
				SimplePaymentRequest obj = (SimplePaymentRequest)conf.ApiClient.DeserializeString(res,typeof(SimplePaymentRequest));
				return obj;
        }
        private SimplePayment WrapResponse(SimplePaymentResponse SimplePaymentResponse)
        {
				string res = conf.ApiClient.Serialize(SimplePaymentResponse);
				SimplePayment obj = (SimplePayment)(conf.ApiClient.DeserializeString(res,typeof(SimplePayment)));
				return obj;
        }
    }
}
