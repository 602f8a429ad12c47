/*
 * Creates a refund against a payment through RefundApi and returns the reply as a Refund wrapper.
 * Process keeps a Configuration built from the context's secret and the wrapper's endpoint in
 * conf. It reads the header values plus the payment and customer IDs, then calls CreateRefund with
 * the body from PopulateBody. PopulateBody and WrapResponse move data between Refund and the API
 * models by serializing and deserializing through conf.ApiClient, which is why conf must be set
 * before they run.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;


namespace Landefen.PaymentsApi.Client.Handlers {
public class CreateRefundHandler : Base {

    Configuration conf = null;

    private static readonly ILog log = LogManager.GetLogger<CreateRefundHandler>();

    
    public Refund Process(Refund refund)
    {

           string rqtBodyJson = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(refund));
           
           Refund response = null;
           
       
           conf = new Configuration
           {
               ClientSigKey = refund.GetInvocationContext().GetSecret(), 
               BasePath = refund.GetApiEndPoint()
           };
           
           

           RefundApi apiInstance = new RefundApi(conf);

           log.Info("IdempotentRequestKey ==>> " + refund.GetInvocationContext().GetIdempotentRequestKey());

           var GClientKey = refund.GetInvocationContext().GetClientKey();
           var GProduct = refund.GetInvocationContext().GetProduct();
           var GChannel = refund.GetInvocationContext().GetChannel();
           var GTimestamp = refund.GetInvocationContext().GetTimestamp();
           // CommonUtil.GetTimeStamp() supplies the timestamp only when the context has none.
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = refund.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = refund.GetInvocationContext().GetRequestor();
           var GRequestorType = refund.GetInvocationContext().GetRequestorType();
           // Both IDs come from the wrapper, not the invocation context; CreateRefund takes the
           // payment ID before the customer ID, so the two must not be swapped in the call below.
           var GIdPayment  = refund.GetID_PAYMENT();
           var GIdCustomer  = refund.GetID_CUSTOMER();
           var GIdempotentRequestKey = refund.GetInvocationContext().GetIdempotentRequestKey();


           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.RefundResponse> eRet = apiInstance.CreateRefund(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           GIdPayment,
           GIdCustomer,
           PopulateBody(refund),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // An empty Refund(null) replaces a null result from WrapResponse so the setters below
           // have an object.
           response = response == null? new Refund(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           // Records the HTTP status code of the reply on the returned Refund, next to the headers
           // set above.
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		private CreateRefundRequest PopulateBody(Refund Refund){
           string strRefundObject = conf.ApiClient.Serialize(Refund);
		   CreateRefundRequest CreateRefundRequest = (CreateRefundRequest) conf.ApiClient.DeserializeString(strRefundObject, typeof(CreateRefundRequest));
   		   return CreateRefundRequest;
		}

		private Refund WrapResponse(RefundResponse RefundResponse){
           string strRespRefundResponseObject = conf.ApiClient.Serialize(RefundResponse);
           Refund Refund = (Refund)conf.ApiClient.DeserializeString(strRespRefundResponseObject, typeof(Refund));				
           return Refund;
		}
		
}



}
