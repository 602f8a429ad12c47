/*
 * Builds a query for payment setups and also holds the page of results that comes back, so one
 * type carries both the filters sent and the data received. FindBy copies filters from a multimap
 * of key-to-value lists, and ForCustomer sets the customer filter. Get then applies the invocation
 * context, passes this object to RetrievePaymentSetupsHandler, and returns the PaymentSetups that
 * Process yields, with matching setups in List and paging data in the count, more-results, query
 * id and index fields. Errors are rethrown through the library's API exception type, as in the
 * single-setup class.
 */
namespace Landefen.PaymentsApi.Client.Wrappers
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.Serialization.Json;
  using System.Runtime.Serialization;

  using System.Security.Cryptography.X509Certificates;

  using Landefen.PaymentsApi.Client.Api;
  using Landefen.PaymentsApi.Client.Client;
  using Landefen.PaymentsApi.Client.Handlers;

  using Newtonsoft.Json.Linq;


  [DataContract]
  public class PaymentSetups: Base 
    {
    
    /// <summary>
    /// This field is null until it is filled from a response.
    /// </summary>
    [DataMember(Name = "list")]
    public List<PaymentSetup> List;
    
    [DataMember(Name = "total_results_count")]
    public String TotalResultsCount;
    
    [DataMember(Name = "has_more_results")]
    public String HasMoreResults;
    
    [DataMember(Name = "url")]
    public String Url;
    
    /// <summary>
    /// FindBy sets this from the "query_id" filter, and it is also a DataMember that a response can
    /// fill.
    /// </summary>
    [DataMember(Name = "query_id")]
    public String QueryId;
    
    [DataMember(Name = "from_index")]
    public String FromIndex;
    
    [DataMember(Name = "to_index")]
    public String ToIndex;
    
    /// <summary>
    /// Only ForCustomer sets this field. FindBy never reads an "id_customer" key here.
    /// </summary>
    [DataMember(Name = "id_customer")]
    public String idCustomer;
    
    [DataMember(Name = "id_funding_account")]
    public String idFundingAccount;
    
    [DataMember(Name = "id_customer_account")]
    public String idCustomerAccount;
    
    [DataMember(Name = "confirmation_number")]
    public String confirmationNumber;
    
    /// <summary>
    /// This is multi-valued. FindBy stores the whole value list for "status" rather than its last
    /// item.
    /// </summary>
    [DataMember(Name = "status")]
    public List<string> status;
    
    /// <summary>
    /// This is multi-valued like status, and FindBy stores the whole list.
    /// </summary>
    [DataMember(Name = "payment_setup_schedule_type")]
    public List<string> paymentSetupScheduleType;
    
    [DataMember(Name = "from_date")]
    public String fromDate;
    
    [DataMember(Name = "to_date")]
    public String toDate;
    
    /// <summary>
    /// This holds the page size as a string, exactly as given in the filter map.
    /// </summary>
    [DataMember(Name = "page_size")]
    public String pageSize;
    
        /// <summary>
        /// Each getter returns its field unchanged, or null if it was never set.
        /// </summary>
        public List<PaymentSetup> GetList() { return List; }
      

        public string GetTotalResultsCount() { return TotalResultsCount; }
      

        public string GetHasMoreResults() { return HasMoreResults; }
      

        public string GetUrl() { return Url; }
      

        public string GetQueryId() { return QueryId; }
      

        public string GetFromIndex() { return FromIndex; }
      

        public string GetToIndex() { return ToIndex; }
      

        public string GetIdCustomer() { return idCustomer; }
      

        public string GetIdFundingAccount() { return idFundingAccount; }
      

        public string GetIdCustomerAccount() { return idCustomerAccount; }
      

        public string GetConfirmationNumber() { return confirmationNumber; }
      

        public List<string> GetStatus() { return status; }
      

        public List<string> GetPaymentSetupScheduleType() { return paymentSetupScheduleType; }
      

        public string GetFromDate() { return fromDate; }
      

        public string GetToDate() { return toDate; }
      

        public string GetPageSize() { return pageSize; }
      

    /// <summary>
        /// Sets the ClientKey
        /// </summary>
        /// <param name="clientKey"></param>
        public PaymentSetups ForClient(string clientKey) 
        {
            // This delegates to the base class and returns this so the chain keeps this class's
            // methods.
            base.ForClient(clientKey);
            return this;
        }
    /// <summary>
        /// Sets the Channel
        /// </summary>
        /// <param name="channel"></param>
        public PaymentSetups VideChannel(string channel) 
        {
            // This delegates and returns this for chaining.
            base.VideChannel(channel);
            return this;
        }

    
        /// <summary>
        /// Params for PaymentSetupFindBy 
        ///<param name="PaymentSetupsFilterMap"></param>
        /// </summary>
        public PaymentSetups FindBy(MultiMap<string> PaymentSetupsFilterMap)
            {
            
                // Each key is handled the same way. A null or empty value list leaves the field as
                // it was, so values from earlier calls persist. Single-valued filters take the
                // last entry; for example, "page_size" holding ["10", "25"] sets pageSize to "25".
                var FilterValueIDFUNDINGACCOUNT = PaymentSetupsFilterMap["id_funding_account"];
                if (FilterValueIDFUNDINGACCOUNT != null && FilterValueIDFUNDINGACCOUNT.Count > 0){
                    this.idFundingAccount = FilterValueIDFUNDINGACCOUNT.Last();
                }
                var FilterValueIDCUSTOMERACCOUNT = PaymentSetupsFilterMap["id_customer_account"];
                if (FilterValueIDCUSTOMERACCOUNT != null && FilterValueIDCUSTOMERACCOUNT.Count > 0){
                    this.idCustomerAccount = FilterValueIDCUSTOMERACCOUNT.Last();
                }
                var FilterValueCONFIRMATIONNUMBER = PaymentSetupsFilterMap["confirmation_number"];
                if (FilterValueCONFIRMATIONNUMBER != null && FilterValueCONFIRMATIONNUMBER.Count > 0){
                    this.confirmationNumber = FilterValueCONFIRMATIONNUMBER.Last();
                }
                var FilterValuePAYMENTSETUPSCHEDULETYPE = PaymentSetupsFilterMap["payment_setup_schedule_type"];
                if (FilterValuePAYMENTSETUPSCHEDULETYPE != null && FilterValuePAYMENTSETUPSCHEDULETYPE.Count > 0){
                    // A multi-valued filter keeps every value passed, not just the last one.
                    this.paymentSetupScheduleType = FilterValuePAYMENTSETUPSCHEDULETYPE;
                }
                var FilterValueFROMDATE = PaymentSetupsFilterMap["from_date"];
                if (FilterValueFROMDATE != null && FilterValueFROMDATE.Count > 0){
                    this.fromDate = FilterValueFROMDATE.Last();
                }
                var FilterValueTODATE = PaymentSetupsFilterMap["to_date"];
                if (FilterValueTODATE != null && FilterValueTODATE.Count > 0){
                    this.toDate = FilterValueTODATE.Last();
                }
                var FilterValueSTATUS = PaymentSetupsFilterMap["status"];
                if (FilterValueSTATUS != null && FilterValueSTATUS.Count > 0){
                    // Status keeps the full value list, like the schedule type above.
                    this.status = FilterValueSTATUS;
                }
                var FilterValuePAGESIZE = PaymentSetupsFilterMap["page_size"];
                if (FilterValuePAGESIZE != null && FilterValuePAGESIZE.Count > 0){
                    this.pageSize = FilterValuePAGESIZE.Last();
                }
                var FilterValueQUERYID = PaymentSetupsFilterMap["query_id"];
                if (FilterValueQUERYID != null && FilterValueQUERYID.Count > 0){
                    // The paging inputs are read the same way as the other filters: each takes its
                    // last value when present.
                    this.QueryId = FilterValueQUERYID.Last();
                }
                var FilterValueFROMINDEX = PaymentSetupsFilterMap["from_index"];
                if (FilterValueFROMINDEX != null && FilterValueFROMINDEX.Count > 0){
                    this.FromIndex = FilterValueFROMINDEX.Last();
                }
                var FilterValueTOINDEX = PaymentSetupsFilterMap["to_index"];
                if (FilterValueTOINDEX != null && FilterValueTOINDEX.Count > 0){
                    this.ToIndex = FilterValueTOINDEX.Last();
                }

                // Keys not listed above are ignored.
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupForCustomer 
        ///<param name="idCustomer"></param>
        /// </summary>
        public PaymentSetups ForCustomer(String idCustomer)
            {
        
                 // This overwrites any earlier customer filter. Passing null clears it.
                 this.idCustomer = idCustomer;
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupRetrievedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public PaymentSetups RetrievedBy(string requestor, string requestorType)
            {
                // This makes the same RequestedBy call as the single-setup class's RetrievedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for PaymentSetupsGet 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public PaymentSetups Get(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
            // The null initial value is never returned, because the try block either returns or
            // throws.
            PaymentSetups response = null;
                try 
                {
                    // The context is set before the handler runs. A failure here is wrapped by the
                    // catch blocks below.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new RetrievePaymentSetupsHandler();
                    // The result is the PaymentSetups that Process returns, which may be a
                    // different instance from this query.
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
                    // Every other exception is wrapped with its message, a code of 0 and the
                    // original exception as the inner one.
                    throw new LandefenApiException(e.Message, 0, e);
                }
            }
    
        /// <summary>
        /// A foreach over this object yields the object itself once. It does not yield the items in
        /// List.
        /// </summary>
        public IEnumerator<PaymentSetups> GetEnumerator()
            {
                 yield return this;
            }
     }
    }
