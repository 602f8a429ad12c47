/*
 * Updates a customer through the customer API and returns the result as a Customer wrapper.
 * Process configures a CustomerApi from the caller's context, takes the customer ID, and builds
 * the update body with PopulateBody before calling UpdateCustomer. WrapResponse maps the response
 * back. Both helpers rely on the conf field that Process sets beforehand. PopulateBody reshapes
 * the accounts field before conversion whenever an account list is present.
 */
using System.Collections.Generic;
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
    public class UpdateCustomerHandler:Base
    {

				/// <summary>
				/// Written by Process before either helper runs; the helpers and the header
				/// wrapping use its API client.
				/// </summary>
				private Configuration conf = null;
		private static readonly ILog log = LogManager.GetLogger<UpdateCustomerHandler>();
				public Customer Process(Customer customer)
        {
                        string maskedRequest = CommonUtil.MaskData(JsonConvert.SerializeObject(customer));
						
								Customer returnCustomer = null;
				        conf = new Configuration();
                        conf.ClientSigKey = customer.GetInvocationContext().GetSecret();
                        conf.BasePath = customer.GetApiEndPoint();
												CustomerApi CustomerApiObj = new CustomerApi(conf);
												log.Info("IdempotentRequestKey ==>> " + customer.GetInvocationContext().GetIdempotentRequestKey());
								string  xOPAYChannelId = customer.GetInvocationContext().GetChannel();
								string  clientKeyId = customer.GetInvocationContext().GetClientKey();
								string  xOPAYProduct = customer.GetInvocationContext().GetProduct();
								string  xOPAYTimestamp = customer.GetInvocationContext().GetTimestamp();
								// A null timestamp is replaced with a generated one; an empty
								// string is kept.
								if(xOPAYTimestamp == null)
								{
																		xOPAYTimestamp = CommonUtil.GetTimeStamp();
								}
								string  xOPAYRequestID = customer.GetInvocationContext().GetIdempotentRequestKey();
								string  xXOPAYRequestor = customer.GetInvocationContext().GetRequestor();
								string  xOPAYRequestorType = customer.GetInvocationContext().GetRequestorType();
				// The customer ID is sent as its own argument in addition to the body built next.
				string  idCustomer = customer.GetID_CUSTOMER();
								UpdateCustomerRequest  body = PopulateBody(customer);
								string  xXOPAYHeaders = customer.GetInvocationContext().GetXOPAYHeaders();
																// Positional arguments must follow the
																// UpdateCustomer parameter list; idCustomer comes
																// before body.
																ApiResponse<CustomerResponse> result = CustomerApiObj.UpdateCustomer(xOPAYChannelId,clientKeyId,xOPAYProduct,xOPAYTimestamp,xOPAYRequestID,xXOPAYRequestor,xOPAYRequestorType,idCustomer,body,xXOPAYHeaders);
								returnCustomer = WrapResponse(result.Data);
				                // A null mapping result is replaced by an empty Customer built
				                // with a null argument, so status and headers still get attached.
				                if (returnCustomer == null)
								returnCustomer = new Customer(null);
								returnCustomer.SetInvocationContext(conf.ApiClient.WrapHeaders(result.Headers));
								returnCustomer.SetHttpStatusCode(result.StatusCode);
								return returnCustomer;
                    }
        private UpdateCustomerRequest PopulateBody(Customer Customer)
        {
				string res = conf.ApiClient.Serialize(Customer);
        UpdateCustomerRequest obj;
        //Accounts specific conversion
        if ((Customer.GetCustomerAccounts() != null) && (Customer.GetCustomerAccounts().GetList() != null))
        {
          JObject json = JObject.Parse(res);
          // Relies on the serialized customer having a customer_accounts property, whose
          // serialized accounts object is replaced here by its bare list.
          json.Property("customer_accounts").Remove();
          string accntJson = conf.ApiClient.Serialize(Customer.GetCustomerAccounts().GetList());
          JArray array = JArray.Parse(accntJson);
          // The list's serialized JSON array is re-added under the same name, so it deserializes
          // into the request as an array of accounts.
          json.Add("customer_accounts", array);
          res = conf.ApiClient.Serialize(json);
        }
				// Converts the possibly reshaped JSON into the request type by matching serialized
				// field names.
				obj = (UpdateCustomerRequest)conf.ApiClient.DeserializeString(res,typeof(UpdateCustomerRequest));
				return obj;
        }
        private Customer WrapResponse(CustomerResponse CustomerResponse)
        {
				// Same round-trip conversion, from the customer response into the Customer
				// wrapper.
				string res = conf.ApiClient.Serialize(CustomerResponse);
				Customer obj = (Customer)(conf.ApiClient.DeserializeString(res,typeof(Customer)));
				return obj;
        }
    }
}
