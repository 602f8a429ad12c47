/*
 * Builds a query for refunds and also holds the page of results that comes back. FindBy copies
 * filters from a multimap of key-to-value lists, and ForCustomer sets the customer filter
 * directly. Get then applies the invocation context, passes this object to RetrieveRefundsHandler,
 * and returns the Refunds that Process yields, with matching refunds in List and paging data
 * alongside. Errors are rethrown through the library's API exception type.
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


  [DataContract]
  public class Refunds: Base 
    {
    
    /// <summary>
    /// This field is null until a response fills it.
    /// </summary>
    [DataMember(Name = "list")]
    public List<Refund> List;
    
    [DataMember(Name = "total_results_count")]
    public String TotalResultsCount;
    
    [DataMember(Name = "has_more_results")]
    public String HasMoreResults;
    
    [DataMember(Name = "url")]
    public String Url;
    
    [DataMember(Name = "query_id")]
    public String QueryId;
    
    [DataMember(Name = "from_index")]
    public String FromIndex;
    
    [DataMember(Name = "to_index")]
    public String ToIndex;
    
    /// <summary>
    /// Both ForCustomer and FindBy's "id_customer" key set this field. Whichever runs last wins.
    /// </summary>
    [DataMember(Name = "id_customer")]
    public String idCustomer;
    
    [DataMember(Name = "confirmation_number")]
    public String confirmationNumber;
    
    /// <summary>
    /// This is multi-valued, and FindBy keeps every value given for "status".
    /// </summary>
    [DataMember(Name = "status")]
    public List<string> status;
    
    [DataMember(Name = "from_date")]
    public String fromDate;
    
    [DataMember(Name = "to_date")]
    public String toDate;
    
    [DataMember(Name = "page_size")]
    public String pageSize;
    
        /// <summary>
        /// Each getter returns its field unchanged, or null if it was never set.
        /// </summary>
        public List<Refund> GetList() { return List; }
      

        public string GetTotalResultsCount() { return TotalResultsCount; }
      

        public string GetHasMoreResults() { return HasMoreResults; }
      

        public string GetUrl() { return Url; }
      

        public string GetQueryId() { return QueryId; }
      

        public string GetFromIndex() { return FromIndex; }
      

        public string GetToIndex() { return ToIndex; }
      

        public string GetIdCustomer() { return idCustomer; }
      

        public string GetConfirmationNumber() { return confirmationNumber; }
      

        public List<string> GetStatus() { return status; }
      

        public string GetFromDate() { return fromDate; }
      

        public string GetToDate() { return toDate; }
      

        public string GetPageSize() { return pageSize; }
      

    /// <summary>
        /// Sets the ClientKey
        /// </summary>
        /// <param name="clientKey"></param>
        public Refunds ForClient(string clientKey) 
        {
            // This delegates to the base class and returns this typed as Refunds for chaining.
            base.ForClient(clientKey);
            return this;
        }
    /// <summary>
        /// Sets the Channel
        /// </summary>
        /// <param name="channel"></param>
        public Refunds VideChannel(string channel) 
        {
            // This delegates and returns this for chaining.
            base.VideChannel(channel);
            return this;
        }

    
        /// <summary>
        /// Params for RefundFindBy 
        ///<param name="RefundsFilterMap"></param>
        /// </summary>
        public Refunds FindBy(MultiMap<string> RefundsFilterMap)
            {
            
                // A null or empty value list leaves the field untouched. Otherwise the last value
                // wins; for example, ["a", "b"] sets idCustomer to "b".
                var FilterValueIDCUSTOMER = RefundsFilterMap["id_customer"];
                if (FilterValueIDCUSTOMER != null && FilterValueIDCUSTOMER.Count > 0){
                    this.idCustomer = FilterValueIDCUSTOMER.Last();
                }
                var FilterValueCONFIRMATIONNUMBER = RefundsFilterMap["confirmation_number"];
                if (FilterValueCONFIRMATIONNUMBER != null && FilterValueCONFIRMATIONNUMBER.Count > 0){
                    this.confirmationNumber = FilterValueCONFIRMATIONNUMBER.Last();
                }
                var FilterValueFROMDATE = RefundsFilterMap["from_date"];
                if (FilterValueFROMDATE != null && FilterValueFROMDATE.Count > 0){
                    this.fromDate = FilterValueFROMDATE.Last();
                }
                var FilterValueTODATE = RefundsFilterMap["to_date"];
                if (FilterValueTODATE != null && FilterValueTODATE.Count > 0){
                    this.toDate = FilterValueTODATE.Last();
                }
                var FilterValueSTATUS = RefundsFilterMap["status"];
                if (FilterValueSTATUS != null && FilterValueSTATUS.Count > 0){
                    // Status keeps the full value list rather than its last entry.
                    this.status = FilterValueSTATUS;
                }
                var FilterValuePAGESIZE = RefundsFilterMap["page_size"];
                if (FilterValuePAGESIZE != null && FilterValuePAGESIZE.Count > 0){
                    this.pageSize = FilterValuePAGESIZE.Last();
                }
                var FilterValueQUERYID = RefundsFilterMap["query_id"];
                if (FilterValueQUERYID != null && FilterValueQUERYID.Count > 0){
                    // The paging inputs take their last value when present, the same as the other
                    // single-valued filters.
                    this.QueryId = FilterValueQUERYID.Last();
                }
                var FilterValueFROMINDEX = RefundsFilterMap["from_index"];
                if (FilterValueFROMINDEX != null && FilterValueFROMINDEX.Count > 0){
                    this.FromIndex = FilterValueFROMINDEX.Last();
                }
                var FilterValueTOINDEX = RefundsFilterMap["to_index"];
                if (FilterValueTOINDEX != null && FilterValueTOINDEX.Count > 0){
                    this.ToIndex = FilterValueTOINDEX.Last();
                }

                // Keys not read above are ignored.
                return this;
            }
    
        /// <summary>
        /// Params for RefundForCustomer 
        ///<param name="idCustomer"></param>
        /// </summary>
        public Refunds ForCustomer(String idCustomer)
            {
        
                 // This overwrites any customer filter that FindBy set earlier. Passing null
                 // clears it.
                 this.idCustomer = idCustomer;
                return this;
            }
    
        /// <summary>
        /// Params for RefundRetrievedBy 
        ///<param name="requestor"></param>
        ///<param name="requestorType"></param>
        /// </summary>
        public Refunds RetrievedBy(string requestor, string requestorType)
            {
                // This makes the same RequestedBy call as the single-refund class's RetrievedBy.
                this.RequestedBy(requestor, requestorType);
                return this;
            }
    
        /// <summary>
        /// Params for RefundsGet 
        ///<param name="invocation_context">InvocationContext</param>
        ///<param name="live_mode">String?</param>
        ///<param name="api_end_point">String?</param>
        /// </summary>
        public Refunds Get(InvocationContext invocation_context, string live_mode = null, string api_end_point =null) 
            {
                Refunds response;
                try 
                {
                    // The context is set before the handler runs, so its errors are wrapped too.
                    this.WithContext(invocation_context, live_mode, api_end_point);
                    var handler = new RetrieveRefundsHandler();
                    // The result may be a different instance from this query object.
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
        /// A foreach over this object yields the object itself once, not the items in List.
        /// </summary>
        public IEnumerator<Refunds> GetEnumerator()
            {
                 yield return this;
            }
     }
    }
