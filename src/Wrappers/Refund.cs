/*
 * Represents one refund as a data contract, with getters that return fields unchanged and builder
 * methods that set fields and return this for chaining. The refund, customer and payment
 * identifiers are held as plain strings, and ForCustomer and ForPayment only store them. Create
 * and Get apply the invocation context through WithContext, pass this object to
 * CreateRefundHandler or GetRefundHandler, and return the Refund that Process yields. Any error in
 * those steps is rethrown through the library's API exception type.
 */
namespace Landefen.PaymentsApi.Client.Wrappers
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.Serialization.Json;
  using System.Runtime.Serialization;

  using System.Security.Cryptography.X509Certificates;
  using Landefen.PaymentsApi.Client.Handlers;

  using Landefen.PaymentsApi.Client.Api;
  using Landefen.PaymentsApi.Client.Client;


  /// <summary>
  /// Only members marked DataMember are serialized. The upper-case ID_ fields are written under
  /// their own keys alongside "id".
  /// </summary>
  [DataContract]
  public class Refund: Base 
    {
    
    [DataMember(Name = "refund_reference")]
    public String RefundReference;
    
    /// <summary>
    /// Unlike the payment setup constructor, this constructor does not copy its argument into Id,
    /// so Id stays null until a response fills it.
    /// </summary>
    [DataMember(Name = "id")]
    public String Id;
    
    [DataMember(Name = "url")]
    public String Url;
    
    [DataMember(Name = "refund_type")]
    public String RefundType;
    
    [DataMember(Name = "refund_amount")]
    public String RefundAmount;
    
    /// <summary>
    /// WithFeeRefund stores the given object by reference.
    /// </summary>
    [DataMember(Name = "fee_refund")]
    public FeeRefund FeeRefund;
    
    [DataMember(Name = "status")]
    public String Status;
    
    [DataMember(Name = "confirmation_number")]
    public String ConfirmationNumber;
    
    [DataMember(Name = "refund_date")]
    public String RefundDate;
    
    [DataMember(Name = "refund_entry_date")]
    public String RefundEntryDate;
    
    [DataMember(Name = "expected_refund_settlement_date")]
    public String ExpectedRefundSettlementDate;
    
    [DataMember(Name = "comments")]
    public String Comments;
    
    /// <summary>
    /// WithCustomFields stores the caller's dictionary itself, so later edits to it show through.
    /// </summary>
    [DataMember(Name = "custom_fields")]
    public Dictionary<string, string> CustomFields;
    
    /// <summary>
    /// No builder method here sets this field. Only deserialization fills it.
    /// </summary>
    [DataMember(Name = "source_payment")]
    public SourcePayment SourcePayment;
    
    [DataMember(Name = "payment_network_response")]
    public PaymentNetworkResponse PaymentNetworkResponse;
    
    [DataMember(Name = "audit_info")]
    public AuditInfo AuditInfo;
    
    /// <summary>
    /// ForPayment sets this field.
    /// </summary>
    [DataMember(Name = "ID_PAYMENT")]
        public string ID_PAYMENT;
        /// <summary>
        /// ForCustomer sets this field.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        /// <summary>
        /// The constructor sets this field.
        /// </summary>
        [DataMember(Name = "ID_REFUND")]
        public string ID_REFUND;

        /// <summary>
        /// Each getter returns its field as is, or null when it was never set.
        /// </summary>
        public string GetRefundReference() { return RefundReference; }
      

        public string GetId() { return Id; }
      

        public string GetUrl() { return Url; }
      

        public string GetRefundType() { return RefundType; }
      

        public string GetRefundAmount() { return RefundAmount; }
      

        public FeeRefund GetFeeRefund() { return this.FeeRefund; }
      

        public string GetStatus() { return Status; }
      

        public string GetConfirmationNumber() { return ConfirmationNumber; }
      

        public string GetRefundDate() { return RefundDate; }
      

        public string GetRefundEntryDate() { return RefundEntryDate; }
      

        public string GetExpectedRefundSettlementDate() { return ExpectedRefundSettlementDate; }
      

        public string GetComments() { return Comments; }
      

        public Dictionary<string, string> GetCustomFields() { return CustomFields; }
      

        public SourcePayment GetSourcePayment() { return this.SourcePayment; }
      

        public PaymentNetworkResponse GetPaymentNetworkResponse() { return this.PaymentNetworkResponse; }
      

        public AuditInfo GetAuditInfo() { return this.AuditInfo; }
      

        public string GetID_PAYMENT() { return ID_PAYMENT; }

        public string GetID_CUSTOMER() { return ID_CUSTOMER; }

        public string GetID_REFUND() { return ID_REFUND; }

    /// <summary>
        /// Constructor for Refund
        ///<param name="iDREFUND"></param>
        /// </summary>

    public Refund(String iDREFUND = null)
        {

            // With the default argument of null, ID_REFUND stays null.
            this.ID_REFUND = iDREFUND;
        }
    /// <summary>
        /// Sets the ClientKey
        /// </summary>
        /// <param name="clientKey"></param>
        public Refund ForClient(string clientKey) 
        {
            // This delegates to the base class and returns this typed as Refund so the chain keeps
            // this class's methods.
            base.ForClient(clientKey);
            return this;
        }
    /// <summary>
        /// Sets the Channel
        /// </summary>
        /// <param name="channel"></param>
        public Refund VideChannel(string channel) 
        {
            // This delegates and returns this for chaining.
            base.VideChannel(channel);
            return this;
        }

    
        /// <summary>
        /// Params for RefundWithDetails 
        ///<param name="refundAmount"></param>
        /// </summary>
        public Refund WithDetails(String refundAmount)
            {
        
                 // This only sets the amount, as a string, and nothing here checks its format.
                 this.RefundAmount = refundAmount;
                return this;
            }
    
        /// <summary>
        /// Params for RefundWithReference 
        ///<param name="refundReference"></param>
        /// </summary>
        public Refund WithReference(String refundReference)
            {
        
                 // A later call replaces the reference; nothing accumulates.
                 this.RefundReference = refundReference;
                return this;
            }
    
        /// <summary>
        /// Params for RefundWithMemo 
        ///<param name="comments"></param>
        /// </summary>
        public Refund WithMemo(String comments)
            {
        
                 // The comments field is overwritten, not appended to.
                 this.Comments = comments;
                return this;
            }
    
        /// <summary>
        /// Params for RefundWithStatus 
        ///<param name="status"></param>
        /// </summary>
        public Refund WithStatus(String status)
            {
        
                 // This changes only the local field until a handler sends it.
                 this.Status = status;
                return this;
            }
    
        /// <summary>
        /// Params for RefundForCustomer 
        ///<param name="iDCUSTOMER"></param>
        /// </summary>
        public Refund ForCustomer(String iDCUSTOMER)
            {
        
                 // This stores the raw identifier only. Unlike the payment setup class's
                 // ForCustomer, it builds no Customer object.
                 this.ID_CUSTOMER = iDCUSTOMER;
                return this;
            }
    
        /// <summary>
        /// Params for RefundForPayment 
        ///<param name="iDPAYMENT"></param>
        /// </summary>
        public Refund ForPayment(String iDPAYMENT)
            {
        
                 // This stores the identifier of the payment being refunded.
                 this.ID_PAYMENT = iDPAYMENT;
                return this;
            }
    
        /// <summary>
        /// Params for RefundWithCustomFields 
        ///<param name="customFields"></param>
        /// </summary>
        public Refund WithCustomFields(Dictionary<string, string> customFields)
            {
        
                 // This replaces the whole dictionary rather than merging entries into an existing
                 // one.
                 this.CustomFields = customFields;
                return this;
            }
    
        /// <summary>
        /// Params for RefundWithFeeRefund 
        ///<param name="feeRefund"></param>
        /// </summary>
        public Refund WithFeeRefund(FeeRefund feeRefund)
            {
        
                 // Calling this again swaps the object rather than combining the two.
                 this.FeeRefund = feeRefund;
                return this;
            }
    
        /// <summary>
        /// Params for RefundCreatedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public Refund CreatedBy(string requestor, string requestorType)
            {
                // This makes the same RequestedBy call as RetrievedBy below. The two differ only
                // in name.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for RefundRetrievedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public Refund RetrievedBy(string requestor, string requestorType)
            {
                // This is identical in effect to CreatedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for RefundCreate 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">Indicates whether this should result in a live transaction</param>
        ///<param name="api_end_point">Indicates the API request end point></param>
        /// </summary>
        public Refund Create(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
            Refund response;
                try 
                {
                    // The context is applied before the handler is built, so an error here is also
                    // wrapped by the catch blocks.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new CreateRefundHandler();
                    // The returned Refund is what Process produces, and it is not necessarily this
                    // instance.
                    response = handler.Process(this);
                    return response;
                } 
                catch (ApiException ex) 
                {
                    // Errors of type ApiException are converted by ConstructFromHttpResponse.
                    throw LandefenApiException.ConstructFromHttpResponse(ex);
                } 
                catch (Exception e) 
                {
                    // Any other exception is wrapped with its message, a code of 0 and the
                    // original exception as the inner one.
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }
    
        /// <summary>
        /// Params for RefundGet 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public Refund Get(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
            Refund response;
                try 
                {
                    // This follows the same sequence as Create, but with the get handler.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new GetRefundHandler();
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
        /// A foreach over this object visits exactly one item, the refund itself.
        /// </summary>
        public IEnumerator<Refund> GetEnumerator()
            {
                 yield return this;
            }
          }
    }
