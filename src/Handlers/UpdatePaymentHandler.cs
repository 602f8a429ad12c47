/*
 * Updates a payment through the payment API and returns the result as a Payment wrapper. Process
 * creates conf and a PaymentApi from the wrapper's endpoint and context secret. It reads the
 * header values, the payment and customer IDs, and a body built by PopulateBody, then calls
 * UpdatePayment. WrapResponse converts the reply. Both helpers need conf, which Process assigns
 * first. Headers and status are attached to the result even when the body maps to nothing.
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
    public class UpdatePaymentHandler:Base
    {

				/// <summary>
				/// Per-call configuration; its API client serializes in both helpers and wraps the
				/// response headers.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<UpdatePaymentHandler>();
				public Payment Process(Payment payment)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(payment));
						
								Payment returnPayment = null;
				        conf = new Configuration();
                        conf.ClientSigKey = payment.GetInvocationContext().GetSecret();
                        conf.BasePath = payment.GetApiEndPoint();
												PaymentApi PaymentApiObj = new PaymentApi(conf);
												log.Info("IdempotentRequestKey ==>> " + payment.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = payment.GetInvocationContext().GetChannel();
								string  clientKeyId = payment.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = payment.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = payment.GetInvocationContext().GetTimestamp();
								// Only a null timestamp triggers a generated value.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = payment.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = payment.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = payment.GetInvocationContext().GetRequestorType();
				// The payment ID and customer ID go out as their own arguments, in that order,
				// ahead of the body.
				string  idPayment = payment.GetID_PAYMENT();
				string  idCustomer = payment.GetID_CUSTOMER();
								// Built from the whole wrapper, so every field with a matching
								// serialized name reaches the request.
								UpdatePaymentRequest  body = PopulateBody(payment);
								string  xXOPAYHeaders = payment.GetInvocationContext().GetXOPAYHeaders();
																// Positional call: the order must follow the
																// UpdatePayment parameter list.
																ApiResponse<PaymentResponse> result = PaymentApiObj.UpdatePayment(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,idPayment,idCustomer,body,xXOPAYHeaders);
								returnPayment = WrapResponse(result.Data);
				                // A null mapping result is swapped for an empty Payment built with
				                // a null argument.
				                if (returnPayment == null)
								returnPayment = new Payment(null);
								returnPayment.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnPayment.SetHttpStatusCode(result.StatusCode);
								return returnPayment;
                    }
        private UpdatePaymentRequest PopulateBody(Payment Payment)
        {
				// Round-trips through the API client's serializer to move the fields into the
				// request type.
				string res = conf.ApiClient.Serialize(Payment);
				UpdatePaymentRequest obj = (UpdatePaymentRequest)conf.ApiClient.DeserializeString(res,typeof(UpdatePaymentRequest));
				return obj;
        }
        private Payment WrapResponse(PaymentResponse PaymentResponse)
        {
				// Maps the payment response onto the wrapper by serialized field name.
				string res = conf.ApiClient.Serialize(PaymentResponse);
				Payment obj = (Payment)(conf.ApiClient.DeserializeString(res,typeof(Payment)));
				return obj;
        }
    }
}
