using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Query and result page for payments. The filter fields, with lowercase names, are set through
    /// FindBy or ForCustomer before Get. List, TotalResultsCount and HasMoreResults come back in
    /// the response.
    /// </summary>
    [DataContract]
    public class Payments : Base
    {
        [DataMember(Name = "list")]
        public List<Payment> List;

        [DataMember(Name = "total_results_count")]
        public string TotalResultsCount;

        [DataMember(Name = "has_more_results")]
        public string HasMoreResults;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "query_id")]
        public string QueryId;

        [DataMember(Name = "from_index")]
        public string FromIndex;

        [DataMember(Name = "to_index")]
        public string ToIndex;

        /// <summary>
        /// Payment types to match. The handler sends it as the list-valued "type" query value.
        /// </summary>
        [DataMember(Name = "type")]
        public List<string> txnPymntSchldType;

        [DataMember(Name = "id_customer")]
        public string idCustomer;

        [DataMember(Name = "id_funding_account")]
        public string idFundingAccount;

        [DataMember(Name = "id_customer_account")]
        public string idCustomerAccount;

        [DataMember(Name = "confirmation_number")]
        public string confirmationNumber;

        /// <summary>
        /// Type, status and schedule type hold several values and are kept as lists. The other
        /// filters keep a single value.
        /// </summary>
        [DataMember(Name = "status")]
        public List<string> status;

        [DataMember(Name = "payment_schedule_type")]
        public List<string> paymentScheduleType;

        [DataMember(Name = "from_date")]
        public string fromDate;

        [DataMember(Name = "to_date")]
        public string toDate;

        [DataMember(Name = "page_size")]
        public string pageSize;

        public List<Payment> GetList() { return List; }

        public string GetTotalResultsCount() { return TotalResultsCount; }

        public string GetHasMoreResults() { return HasMoreResults; }

        public string GetUrl() { return Url; }

        public string GetQueryId() { return QueryId; }

        public string GetFromIndex() { return FromIndex; }

        public string GetToIndex() { return ToIndex; }

        public List<string> GetTxnPymntSchldType() { return txnPymntSchldType; }

        public string GetIdCustomer() { return idCustomer; }

        public string GetIdFundingAccount() { return idFundingAccount; }

        public string GetIdCustomerAccount() { return idCustomerAccount; }

        public string GetConfirmationNumber() { return confirmationNumber; }

        public List<string> GetStatus() { return status; }

        public List<string> GetPaymentScheduleType() { return paymentScheduleType; }

        public string GetFromDate() { return fromDate; }

        public string GetToDate() { return toDate; }

        public string GetPageSize() { return pageSize; }

        /// <summary>
        /// Sets the client key; returns this so a chain keeps the Payments type.
        /// </summary>
        public Payments ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Sets the channel; returns this so a chain keeps the Payments type.
        /// </summary>
        public Payments VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Takes the filters from the map by their wire names. A single-valued filter keeps the
        /// last value given; "type", "status" and "payment_schedule_type" keep the whole list, by
        /// reference. Keys not present leave their filter unchanged.
        /// </summary>
        public Payments FindBy(MultiMap<string> PaymentsFilterMap)
        {
            var FilterValueTYPE = PaymentsFilterMap["type"];
            if (FilterValueTYPE != null && FilterValueTYPE.Count > 0)
            {
                this.txnPymntSchldType = FilterValueTYPE;
            }
            var FilterValueIDFUNDINGACCOUNT = PaymentsFilterMap["id_funding_account"];
            if (FilterValueIDFUNDINGACCOUNT != null && FilterValueIDFUNDINGACCOUNT.Count > 0)
            {
                this.idFundingAccount = FilterValueIDFUNDINGACCOUNT.Last();
            }
            var FilterValueIDCUSTOMERACCOUNT = PaymentsFilterMap["id_customer_account"];
            if (FilterValueIDCUSTOMERACCOUNT != null && FilterValueIDCUSTOMERACCOUNT.Count > 0)
            {
                this.idCustomerAccount = FilterValueIDCUSTOMERACCOUNT.Last();
            }
            var FilterValueCONFIRMATIONNUMBER = PaymentsFilterMap["confirmation_number"];
            if (FilterValueCONFIRMATIONNUMBER != null && FilterValueCONFIRMATIONNUMBER.Count > 0)
            {
                this.confirmationNumber = FilterValueCONFIRMATIONNUMBER.Last();
            }
            var FilterValuePAYMENTSCHEDULETYPE = PaymentsFilterMap["payment_schedule_type"];
            if (FilterValuePAYMENTSCHEDULETYPE != null && FilterValuePAYMENTSCHEDULETYPE.Count > 0)
            {
                this.paymentScheduleType = FilterValuePAYMENTSCHEDULETYPE;
            }
            var FilterValueFROMDATE = PaymentsFilterMap["from_date"];
            if (FilterValueFROMDATE != null && FilterValueFROMDATE.Count > 0)
            {
                this.fromDate = FilterValueFROMDATE.Last();
            }
            var FilterValueTODATE = PaymentsFilterMap["to_date"];
            if (FilterValueTODATE != null && FilterValueTODATE.Count > 0)
            {
                this.toDate = FilterValueTODATE.Last();
            }
            var FilterValueSTATUS = PaymentsFilterMap["status"];
            if (FilterValueSTATUS != null && FilterValueSTATUS.Count > 0)
            {
                this.status = FilterValueSTATUS;
            }
            var FilterValuePAGESIZE = PaymentsFilterMap["page_size"];
            if (FilterValuePAGESIZE != null && FilterValuePAGESIZE.Count > 0)
            {
                this.pageSize = FilterValuePAGESIZE.Last();
            }
            var FilterValueQUERYID = PaymentsFilterMap["query_id"];
            if (FilterValueQUERYID != null && FilterValueQUERYID.Count > 0)
            {
                this.QueryId = FilterValueQUERYID.Last();
            }
            var FilterValueFROMINDEX = PaymentsFilterMap["from_index"];
            if (FilterValueFROMINDEX != null && FilterValueFROMINDEX.Count > 0)
            {
                this.FromIndex = FilterValueFROMINDEX.Last();
            }
            var FilterValueTOINDEX = PaymentsFilterMap["to_index"];
            if (FilterValueTOINDEX != null && FilterValueTOINDEX.Count > 0)
            {
                this.ToIndex = FilterValueTOINDEX.Last();
            }

            return this;
        }

        /// <summary>
        /// Sets the id_customer filter.
        /// </summary>
        public Payments ForCustomer(string idCustomer)
        {
            this.idCustomer = idCustomer;
            return this;
        }

        /// <summary>
        /// Sets the requestor through base.RequestedBy.
        /// </summary>
        public Payments RetrievedBy(string requestor, string requestorType)
        {
            this.RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// Runs the search with the filters set here and returns the reply page as a new object.
        /// </summary>
        /// <exception cref="LandefenApiException">if the API call fails</exception>
        public Payments Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);
                var handler = new RetrievePaymentsHandler();
                return handler.Process(this);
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
    }
}
