/*
 * Sends a create-customer call through CustomerApi and returns the reply as a Customer wrapper.
 * Process builds a Configuration from the context's secret and the wrapper's endpoint and keeps it
 * in conf. PopulateBody and WrapResponse then use conf.ApiClient, so Process must assign conf
 * before either of them runs. Both helpers convert between wrapper and API models by serializing
 * one and deserializing the text as the other.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Landefen.PaymentsApi.Client.Api;

using Landefen.PaymentsApi.Client.Models;
using Common.Logging;
using Newtonsoft.Json.Linq;

namespace Landefen.PaymentsApi.Client.Handlers {
public class CreateCustomerHandler : Base {

    Configuration conf = null;
    private static readonly ILog log = LogManager.GetLogger<CreateCustomerHandler>();

    
    public Customer Process(Customer customer)
    {

           string rqtBodyJson = CommonUtil.MaskData(Newtonsoft.Json.JsonConvert.SerializeObject(customer));
           
           Customer response = null;
           
       
           conf = new Configuration
           {
               ClientSigKey = customer.GetInvocationContext().GetSecret(), 
               BasePath = customer.GetApiEndPoint()
           };

           CustomerApi apiInstance = new CustomerApi(conf);

           log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());

           var GClientKey = customer.GetInvocationContext().GetClientKey();
           var GProduct = customer.GetInvocationContext().GetProduct();
           var GChannel = customer.GetInvocationContext().GetChannel();
           var GTimestamp = customer.GetInvocationContext().GetTimestamp();
           // A null timestamp in the context is replaced by CommonUtil.GetTimeStamp(), so the
           // request never goes out without one; any other value is sent as given.
           if (GTimestamp == null)
           {
               GTimestamp = CommonUtil.GetTimeStamp();
           }
           var GXOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders();
           var GRequestor = customer.GetInvocationContext().GetRequestor();
           var GRequestorType = customer.GetInvocationContext().GetRequestorType();
           var GIdempotentRequestKey = customer.GetInvocationContext().GetIdempotentRequestKey();


           // Arguments are positional and must follow the CreateCustomer signature, which takes
           // the channel first even though the client key was read first.
           Landefen.PaymentsApi.Client.Client.ApiResponse<Landefen.PaymentsApi.Client.Models.CustomerResponse> eRet = apiInstance.CreateCustomer(
           GChannel,
           GClientKey,
           GProduct,
           GTimestamp,
           GIdempotentRequestKey,
           GRequestor,
           GRequestorType,
           PopulateBody(customer),
           GXOPAYHeaders);

           response = WrapResponse(eRet.Data);
           // If WrapResponse returns null, an empty Customer(null) stands in so the two setters
           // below still have an object.
           response = response == null? new Customer(null) : response;
           response.SetInvocationContext(conf.ApiClient.WrapHeaders(eRet.Headers));
           response.SetHttpStatusCode(eRet.StatusCode);

           return response;
    }


		private CreateCustomerRequest PopulateBody(Customer Customer){
           string strCustomerObject = conf.ApiClient.Serialize(Customer);
           // When the accounts wrapper and its list are both set, customer_accounts is removed and
           // re-added as the array serialized from GetList().
           if(Customer.GetCustomerAccounts() != null && Customer.GetCustomerAccounts().GetList() != null)
           {
               JObject objCustomer = JObject.Parse(strCustomerObject);
               // Requires the serialized customer to have customer_accounts; JObject.Property
               // returns null when it is absent, and Remove would then throw
               // NullReferenceException.
               objCustomer.Property("customer_accounts").Remove();
               string strCustomerAccountsObject = conf.ApiClient.Serialize(Customer.GetCustomerAccounts().GetList());
               JArray objparsedCustomerAccounts = JArray.Parse(strCustomerAccountsObject);
               objCustomer.Add("customer_accounts", objparsedCustomerAccounts);
               strCustomerObject = conf.ApiClient.Serialize(objCustomer);
           }
		   CreateCustomerRequest CreateCustomerRequest = (CreateCustomerRequest) conf.ApiClient.DeserializeString(strCustomerObject, typeof(CreateCustomerRequest));
   		   return CreateCustomerRequest;
		}

		private Customer WrapResponse(CustomerResponse CustomerResponse){
           string strRespCustomerResponseObject = conf.ApiClient.Serialize(CustomerResponse);
           Customer Customer = (Customer)conf.ApiClient.DeserializeString(strRespCustomerResponseObject, typeof(Customer));				
           return Customer;
		}
		
}



}
