/*
 * Holds one payment setup as a data contract, where each DataMember field maps to the JSON key
 * named in its attribute and each getter returns its field unchanged. Builder methods set fields
 * and return this same instance so that calls can be chained. ForCustomer is the exception: it
 * rebuilds the Customer object by round-tripping it through JSON. Create, Get, Update and Delete
 * all follow one pattern: they call WithContext with the invocation context, live mode and end
 * point, pass this object to a new handler, and return the PaymentSetup that the handler's Process
 * produces. Failures are rethrown through the library's API exception type.
 */
namespace Landefen.PaymentsApi.Client.Wrappers
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.Serialization.Json;
  using System.Runtime.Serialization;

  using System.Security.Cryptography.X509Certificates;

  using Landefen.PaymentsApi.Client.Api;
  using Landefen.PaymentsApi.Client.Client;
  using Landefen.PaymentsApi.Client.Handlers;

  using Newtonsoft.Json.Linq;


  /// <summary>
  /// Only members marked DataMember take part in data-contract serialization. The upper-case
  /// ID_CUSTOMER and ID_PAYMENT_SETUP members are therefore written under their own keys alongside
  /// "id".
  /// </summary>
  [DataContract]
  public class PaymentSetup: Base 
    {
    
    /// <summary>
    /// The constructor copies ID_PAYMENT_SETUP into this field, but only at that moment. Changing
    /// either field later does not change the other.
    /// </summary>
    [DataMember(Name = "id")]
    public String Id;
    
    [DataMember(Name = "url")]
    public String Url;
    
    /// <summary>
    /// The object passed to WithFee is stored by reference, so later changes to it show through
    /// here.
    /// </summary>
    [DataMember(Name = "fee")]
    public Fee Fee;
    
    [DataMember(Name = "status")]
    public String Status;
    
    [DataMember(Name = "payment_method")]
    public String PaymentMethod;
    
    [DataMember(Name = "payment_setup_schedule_type")]
    public String PaymentSetupScheduleType;
    
    [DataMember(Name = "confirmation_number")]
    public String ConfirmationNumber;
    
    /// <summary>
    /// WithCustomFields stores the caller's dictionary itself. Entries added to it afterwards are
    /// part of this setup too.
    /// </summary>
    [DataMember(Name = "custom_fields")]
    public Dictionary<string, string> CustomFields;
    
    [DataMember(Name = "currency_code3d")]
    public String CurrencyCode3d;
    
    [DataMember(Name = "amount")]
    public String Amount;
    
    [DataMember(Name = "card_cvv_number")]
    public String CardCvvNumber;
    
    [DataMember(Name = "next_payment_date")]
    public String NextPaymentDate;
    
    [DataMember(Name = "payment_setup_reference")]
    public String PaymentSetupReference;
    
    /// <summary>
    /// WithPaymentSchedule stores the given object by reference, without copying it.
    /// </summary>
    [DataMember(Name = "payment_schedule")]
    public PaymentSchedule PaymentSchedule;
    
    [DataMember(Name = "payment_setup_entry_date")]
    public String PaymentSetupEntryDate;
    
    [DataMember(Name = "comments")]
    public String Comments;
    
    [DataMember(Name = "deleted")]
    public String Deleted;
    
    /// <summary>
    /// ForCustomer replaces this field with a rebuilt instance. The Customer object that was here
    /// before is only read, never modified.
    /// </summary>
    [DataMember(Name = "customer")]
    public Customer Customer;
    
    [DataMember(Name = "funding_account")]
    public FundingAccount FundingAccount;
    
    [DataMember(Name = "customer_account")]
    public CustomerAccount CustomerAccount;
    
    [DataMember(Name = "payment_network_response")]
    public PaymentNetworkResponse PaymentNetworkResponse;
    
    [DataMember(Name = "audit_info")]
    public AuditInfo AuditInfo;
    
    /// <summary>
    /// ForCustomer sets this field first and then writes the same value into the Customer's id.
    /// </summary>
    [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

    /// <summary>
    /// This identifier is set by the constructor and is also sent under its own key.
    /// </summary>
    [DataMember(Name = "ID_PAYMENT_SETUP")]
        public string ID_PAYMENT_SETUP;

        /// <summary>
        /// Each getter returns its field as is. The result is null when the field was never set by
        /// a builder and was not filled by a response.
        /// </summary>
        public string GetId() { return Id; }
      

        public string GetUrl() { return Url; }
      

        public Fee GetFee() { return this.Fee; }
      

        public string GetStatus() { return Status; }
      

        public string GetPaymentMethod() { return PaymentMethod; }
      

        public string GetPaymentSetupScheduleType() { return PaymentSetupScheduleType; }
      

        public string GetConfirmationNumber() { return ConfirmationNumber; }
      

        public Dictionary<string, string> GetCustomFields() { return CustomFields; }
      

        public string GetCurrencyCode3d() { return CurrencyCode3d; }
      

        public string GetAmount() { return Amount; }
      

        public string GetCardCvvNumber() { return CardCvvNumber; }
      

        public string GetNextPaymentDate() { return NextPaymentDate; }
      

        public string GetPaymentSetupReference() { return PaymentSetupReference; }
      

        public PaymentSchedule GetPaymentSchedule() { return this.PaymentSchedule; }
      

        public string GetPaymentSetupEntryDate() { return PaymentSetupEntryDate; }
      

        public string GetComments() { return Comments; }
      

        public string GetDeleted() { return Deleted; }
      

        public Customer GetCustomer() { return this.Customer; }
      

        public FundingAccount GetFundingAccount() { return this.FundingAccount; }
      

        public CustomerAccount GetCustomerAccount() { return this.CustomerAccount; }
      

        public PaymentNetworkResponse GetPaymentNetworkResponse() { return this.PaymentNetworkResponse; }
      

        public AuditInfo GetAuditInfo() { return this.AuditInfo; }
      

        /// <summary>
        /// This returns only the raw customer identifier. The Customer object may hold the same
        /// value under its own id.
        /// </summary>
        public string GetID_CUSTOMER() { return ID_CUSTOMER; }

    

        public string GetID_PAYMENT_SETUP() { return ID_PAYMENT_SETUP; }

    /// <summary>
        /// Constructor for PaymentSetup
        ///<param name="iDPAYMENTSETUP"></param>
        /// </summary>

    public PaymentSetup(String iDPAYMENTSETUP = null)
        {

            // With the default argument of null, both this field and Id stay null.
            this.ID_PAYMENT_SETUP = iDPAYMENTSETUP;
            // Id is read from ID_PAYMENT_SETUP after the line above assigns it, so this order
            // matters. For example, new PaymentSetup("abc") leaves both fields holding "abc".
            // Swapping the two lines would leave Id null.
            this.Id = ID_PAYMENT_SETUP;
        }
    /// <summary>
        /// Sets the ClientKey
        /// </summary>
        /// <param name="clientKey"></param>
        public PaymentSetup ForClient(string clientKey) 
        {
            // The work is delegated to the base class. Returning this typed as PaymentSetup keeps
            // this class's builder methods available further down a chain.
            base.ForClient(clientKey);
            return this;
        }
    /// <summary>
        /// Sets the Channel
        /// </summary>
        /// <param name="channel"></param>
        public PaymentSetup VideChannel(string channel) 
        {
            // Like ForClient, this delegates and then returns this so chaining continues with the
            // derived type.
            base.VideChannel(channel);
            return this;
        }

    
        /// <summary>
        /// Params for PaymentSetupWithDetails 
        ///<param name="amount"></param>
        ///<param name="cardCvvNumber"></param>
        ///<param name="paymentSetupScheduleType"></param>
        /// </summary>
        public PaymentSetup WithDetails(String amount, String cardCvvNumber, String paymentSetupScheduleType)
            {
        
                 // All three fields are overwritten together. Passing null for any argument clears
                 // that field.
                 this.Amount = amount;
                 this.CardCvvNumber = cardCvvNumber;
                 this.PaymentSetupScheduleType = paymentSetupScheduleType;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupFromAccount 
        ///<param name="fundingAccount"></param>
        /// </summary>
        public PaymentSetup FromAccount(FundingAccount fundingAccount)
            {
        
                 // The funding account object is stored by reference.
                 this.FundingAccount = fundingAccount;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupToAccount 
        ///<param name="customerAccount"></param>
        /// </summary>
        public PaymentSetup ToAccount(CustomerAccount customerAccount)
            {
        
                 // The customer account object is stored by reference.
                 this.CustomerAccount = customerAccount;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithReference 
        ///<param name="paymentSetupReference"></param>
        /// </summary>
        public PaymentSetup WithReference(String paymentSetupReference)
            {
        
                 // A later call replaces the reference; nothing accumulates.
                 this.PaymentSetupReference = paymentSetupReference;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithSchedule 
        ///<param name="paymentSchedule"></param>
        /// </summary>
        public PaymentSetup WithPaymentSchedule(PaymentSchedule paymentSchedule)
            {
        
                 this.PaymentSchedule = paymentSchedule;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithStatus 
        ///<param name="status"></param>
        /// </summary>
        public PaymentSetup WithStatus(String status)
            {
        
                 // This only sets the local field. Nothing is sent until Create or Update runs.
                 this.Status = status;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithCustomFields 
        ///<param name="customFields"></param>
        /// </summary>
        public PaymentSetup WithCustomFields(Dictionary<string, string> customFields)
            {
        
                 // This replaces the whole dictionary rather than merging entries into an existing
                 // one.
                 this.CustomFields = customFields;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithMemo 
        ///<param name="comments"></param>
        /// </summary>
        public PaymentSetup WithMemo(String comments)
            {
        
                 // The comments field is overwritten, not appended to.
                 this.Comments = comments;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupWithFee 
        ///<param name="fee"></param>
        /// </summary>
        public PaymentSetup WithFee(Fee fee)
            {
        
                 // Calling this again swaps the Fee object rather than combining the two.
                 this.Fee = fee;
                return this;
            }
    

        /// <summary>
        /// Params for ForCustomer
        ///<param name="iDCUSTOMER">ID_CUSTOMER</param>
        /// </summary>
    
        public PaymentSetup ForCustomer(string iDCUSTOMER)
            {
            // This is assigned first because both branches below read ID_CUSTOMER when they build
            // the JSON.
            this.ID_CUSTOMER = iDCUSTOMER;
            // An empty JObject is the starting point. It is replaced below when a Customer already
            // exists.
            JObject jsonObject = new JObject();

            string customerJson = null;

            // A new Configuration is built on each call only to reach its ApiClient, which
            // serializes and deserializes here.
            Configuration configuration = new Configuration();
            
            // The existing Customer is serialized, its "id" property is replaced with the new id,
            // and the result is read back. This keeps every other property of the customer.
            if (this.Customer != null)
            {
               
               // The current Customer becomes a JSON string and then a JObject, so its properties
               // can be edited by name.
               customerJson = configuration.ApiClient.Serialize(this.Customer);
               jsonObject = JObject.Parse(customerJson);
               // Remove then Add, rather than setting the value in place, moves id to the end of
               // the object. A JSON reader matches on name, so the order does not matter.
               jsonObject.Property("id").Remove();
               // For example, a customer with id "c1" and other properties, after
               // ForCustomer("c2"), keeps those properties and gets id "c2".
               jsonObject.Add("id", ID_CUSTOMER);
            }
            else
            {
               // With no Customer yet, the object holds only this one key. The rebuilt Customer
               // carries only what that key supplies.
               jsonObject.Add("Id", ID_CUSTOMER);
            }
  
            // The edited JObject is turned back into a string so that the same ApiClient can read
            // it as a Customer.
            customerJson = configuration.ApiClient.Serialize(jsonObject);
            
            // The result of deserialization becomes the new Customer field, and the method returns
            // this for chaining.
            this.Customer =  (Customer) configuration.ApiClient.DeserializeString(customerJson, typeof(Customer));

            return this;
        }
     
    /// <summary>
        /// Params for PaymentSetupCreatedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public PaymentSetup CreatedBy(string requestor, string requestorType)
            {
                // CreatedBy, DeletedBy, RetrievedBy and UpdatedBy make the same RequestedBy call
                // with the same arguments. They differ only in name.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupDeletedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public PaymentSetup DeletedBy(string requestor, string requestorType)
            {
                // This is identical in effect to CreatedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupRetrievedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public PaymentSetup RetrievedBy(string requestor, string requestorType)
            {
                // This is identical in effect to CreatedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupUpdatedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public PaymentSetup UpdatedBy(string requestor, string requestorType)
            {
                // This is identical in effect to CreatedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupCreate 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">Indicates whether this should result in a live transaction</param>
        ///<param name="api_end_point">Indicates the API request end point></param>
        /// </summary>
        public PaymentSetup Create(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
                PaymentSetup response;
                try 
                {
                    // The context is applied before the handler is built and Process runs, so any
                    // failure here is wrapped by the catch blocks below as well.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    CreatePaymentSetupHandler handler = new CreatePaymentSetupHandler();
                    // The whole builder object goes to the handler. The returned PaymentSetup is
                    // what Process produces, and it is not necessarily this instance.
                    response = handler.Process(this);
                    return response;
                } 
                catch (ApiException ex) 
                {
                    // Errors of type ApiException are turned into the thrown exception by
                    // ConstructFromHttpResponse.
                    throw LandefenApiException.ConstructFromHttpResponse(ex);
                } 
                catch (Exception e) 
                {
                    // Any other exception is wrapped, keeping its message, a code of 0 and the
                    // original exception as the inner one.
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }
    
        /// <summary>
        /// Params for PaymentSetupDelete 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public PaymentSetup Delete(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
            PaymentSetup response;
                try 
                {
                    // This follows the same sequence as Create, but with the delete handler.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new DeletePaymentSetupHandler();
                    response = handler.Process(this);
                    return response;
                } 
                catch (ApiException ex) 
                {
                    throw LandefenApiException.ConstructFromHttpResponse(ex);
                } 
                catch (Exception e) 
                {
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }
    
        /// <summary>
        /// Params for PaymentSetupGet 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public PaymentSetup Get(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
                try 
                {
                    PaymentSetup response;
                    // Here response is declared inside the try block rather than before it. This
                    // changes nothing, because every path returns or throws.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new GetPaymentSetupHandler();
                    response = handler.Process(this);
                    return response;
                } 
                catch (ApiException ex) 
                {
                    throw LandefenApiException.ConstructFromHttpResponse(ex);
                } 
                catch (Exception e) 
                {
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }
    
        /// <summary>
        /// Params for PaymentSetupUpdate 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public PaymentSetup Update(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
            PaymentSetup response;
                try 
                {
                    // This follows the same sequence as Create, but with the update handler.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    UpdatePaymentSetupHandler handler = new UpdatePaymentSetupHandler();
                    response = handler.Process(this);
                    return response;
                } 
                catch (ApiException ex) 
                {
                    throw LandefenApiException.ConstructFromHttpResponse(ex);
                } 
                catch (Exception e) 
                {
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }

        /// <summary>
        /// A foreach over this object visits exactly one item, the object itself, so a single setup
        /// can go where a sequence is iterated.
        /// </summary>
        public IEnumerator<PaymentSetup> GetEnumerator()
            {
                 yield return this;
            }
          }
    }
