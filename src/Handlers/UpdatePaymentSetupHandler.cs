/*
 * Updates a payment setup through the payment setup API and returns the result as a PaymentSetup
 * wrapper. Process builds conf and a PaymentSetupApi from the wrapper's endpoint and context
 * secret, then reads header values and the setup and customer IDs. PopulateBody supplies the
 * request body, UpdatePaymentSetup is called, and WrapResponse converts the response. The helpers
 * depend on conf, so Process must set it before using them. The response headers and HTTP status
 * code are attached to the returned wrapper in every case.
 */
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Models;
using Common.Logging;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers
{
    public class UpdatePaymentSetupHandler:Base
    {

				/// <summary>
				/// Replaced on each Process call; both helpers and the header wrapping go through
				/// its API client.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<UpdatePaymentSetupHandler>();
				public PaymentSetup Process(PaymentSetup paymentSetup)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(paymentSetup));
						
								PaymentSetup returnPaymentSetup = null;
				        conf = new Configuration();
                        conf.ClientSigKey = paymentSetup.GetInvocationContext().GetSecret();
                        conf.BasePath = paymentSetup.GetApiEndPoint();
												PaymentSetupApi PaymentSetupApiObj = new PaymentSetupApi(conf);
												log.Info("IdempotentRequestKey ==>> " + paymentSetup.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = paymentSetup.GetInvocationContext().GetChannel();
								string  clientKeyId = paymentSetup.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = paymentSetup.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = paymentSetup.GetInvocationContext().GetTimestamp();
								// A generated timestamp is used only when the context returns
								// null; an empty string is sent as is.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = paymentSetup.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = paymentSetup.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = paymentSetup.GetInvocationContext().GetRequestorType();
				// Setup ID and customer ID are passed separately from the body, setup ID first.
				string  idPaymentSetup = paymentSetup.GetID_PAYMENT_SETUP();
				string  idCustomer = paymentSetup.GetID_CUSTOMER();
								// Converts the whole wrapper, so the body carries each field whose
								// serialized name the request type shares.
								UpdatePaymentSetupRequest  body = PopulateBody(paymentSetup);
								string  xXOPAYHeaders = paymentSetup.GetInvocationContext().GetXOPAYHeaders();
																// Arguments are positional and must follow the
																// UpdatePaymentSetup parameter list; the two ID
																// strings would compile even if swapped.
																ApiResponse<PaymentSetupResponse> result = PaymentSetupApiObj.UpdatePaymentSetup(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,idPaymentSetup,idCustomer,body,xXOPAYHeaders);
								returnPaymentSetup = WrapResponse(result.Data);
				                // If the response maps to null, an empty PaymentSetup built with a
				                // null argument still receives headers and status.
				                if (returnPaymentSetup == null)
								returnPaymentSetup = new PaymentSetup(null);
								returnPaymentSetup.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnPaymentSetup.SetHttpStatusCode(result.StatusCode);
								return returnPaymentSetup;
                    }
        private UpdatePaymentSetupRequest PopulateBody(PaymentSetup PaymentSetup)
        {
				// Serializes the wrapper and reads it back as the request type, matching on
				// serialized field names.
				string res = conf.ApiClient.Serialize(PaymentSetup);
				UpdatePaymentSetupRequest obj = (UpdatePaymentSetupRequest)conf.ApiClient.DeserializeString(res,typeof(UpdatePaymentSetupRequest));
				return obj;
        }
        private PaymentSetup WrapResponse(PaymentSetupResponse PaymentSetupResponse)
        {
				// Same round trip from the setup response into the PaymentSetup wrapper.
				string res = conf.ApiClient.Serialize(PaymentSetupResponse);
				PaymentSetup obj = (PaymentSetup)(conf.ApiClient.DeserializeString(res,typeof(PaymentSetup)));
				return obj;
        }

    }
}
