/*
 * Searches for customers by reference, SSN, email or account number, and returns the matches as a
 * Customers object. Process builds a Configuration from the caller's invocation context, collects
 * the header values and search filters, and calls RetrieveCustomers. WrapResponse converts the
 * CustomersResponse into a Customers through JSON, using the ApiClient of the conf field that
 * Process has just set. The returned object carries the response headers as its context and the
 * HTTP status code.
 */
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Handlers
{ 
    public class RetrieveCustomersHandler : Base
    {
        /// <summary>
        /// Per-call configuration holding the secret and the endpoint. Process replaces it each
        /// time, and WrapResponse reads it afterwards.
        /// </summary>
        private Configuration conf = null;
        /// <summary>
        /// Static, so a single logger is shared by every instance of this handler.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger<RetrieveCustomersHandler>();
        

        public Customers Process(Customers customers)
        {
            //To Mask the Sensitive Info (Include API level mapping if Not Present in DTO) in Log
            string request = CommonUtil.MaskData(JsonConvert.SerializeObject(customers));
           
            Customers customersResponse = null;
            
            //Set secret key and API endpoint.
            conf = new Configuration
            {
                ClientSigKey = customers.GetInvocationContext().GetSecret(),
                BasePath = customers.GetApiEndPoint()
            };

         
            //Get Customer API Object
            CustomerApi api = new CustomerApi(conf);

            //log headers
            log.Info("IdempotentRequestKey ==>> " + customers.GetInvocationContext().GetIdempotentRequestKey());

            //Setup and get necessary headers from landefen context and pass it.

            string CHANNEL = customers.GetInvocationContext().GetChannel();
            string CLIENT_KEY = customers.GetInvocationContext().GetClientKey();
            string PRODUCT = customers.GetInvocationContext().GetProduct();
            // The fallback timestamp is used only when the context's timestamp is null.
            string TIMESTAMP = customers.GetInvocationContext().GetTimestamp() ?? CommonUtil.GetTimeStamp();
            string IDEMPOTENT_REQUEST_KEY = customers.GetInvocationContext().GetIdempotentRequestKey();
            string REQUESTOR = customers.GetInvocationContext().GetRequestor();
            string REQUESTOR_TYPE = customers.GetInvocationContext().GetRequestorType();
            string XOPAY_HEADERS = customers.GetInvocationContext().GetXOPAYHeaders();
            string pageSize = customers.GetPageSize() ;
            string customerReference = customers.GetCustomerReference() ;
            string ssn = customers.GetSsn() ;
            string email = customers.GetEmail() ;
            // Each filter is passed on as it is. A null or empty filter is not removed here.
            string accountNumber = customers.GetAccountNumber() ;
        

            // Unlike the account handlers, this call takes no customer id. The XOPAY headers come
            // right after REQUESTOR_TYPE and before the filters. Every value is a string, so the
            // order must be kept by hand.
            ApiResponse<CustomersResponse> resp = api.RetrieveCustomers(CHANNEL, CLIENT_KEY, PRODUCT, TIMESTAMP,IDEMPOTENT_REQUEST_KEY, REQUESTOR, REQUESTOR_TYPE,  XOPAY_HEADERS  , pageSize,  customerReference,  ssn,  email,  accountNumber );

            customersResponse = WrapResponse(resp.Data);

            // A new Customers stands in when the conversion returns null, so the status and
            // headers can still be returned.
            if (customersResponse == null) customersResponse = new Customers();

            // The invocation context set here comes from the response headers and replaces the
            // request's context.
            customersResponse.SetInvocationContext(conf.ApiClient.WrapHeaders(resp.Headers));


            customersResponse.SetHttpStatusCode(resp.StatusCode);

            return customersResponse;
        }

        /// <summary>
        /// This works only after Process has assigned conf. Calling it first would dereference a
        /// null field.
        /// </summary>
        private Customers WrapResponse(CustomersResponse CustomersResponse)
        {

            string json = conf.ApiClient.Serialize(CustomersResponse);

            Customers Rescustomer = (Customers)conf.ApiClient.DeserializeString(json, typeof(Customers));

            return Rescustomer;
        }


    }
}
