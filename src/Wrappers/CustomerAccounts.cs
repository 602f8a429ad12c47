/*
 * Holds one page of customer-account results together with the filter and paging values used to
 * request it. FindBy copies filter values from a MultiMap into fields, and ForCustomer sets the
 * customer id. Get or GetPage then applies the invocation context and passes the instance to a
 * handler whose return value is the result. Failures from either call reach the caller only as
 * LandefenApiException.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Landefen.PaymentsApi.Client.Client;
using ApiException = Landefen.PaymentsApi.Client.Client.ApiException;
using Landefen.PaymentsApi.Client.Handlers;
using Common.Logging;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class CustomerAccounts : Base
    {
        [DataMember(Name = "list")] public List<CustomerAccount> List;
        /// <summary>
        /// TotalResultsCount and HasMoreResults are strings, so a caller has to parse them before
        /// using them as a number or a flag.
        /// </summary>
        [DataMember(Name = "total_results_count")] public string TotalResultsCount;
        [DataMember(Name = "has_more_results")] public string HasMoreResults;
        [DataMember(Name = "url")] public string Url;
        [DataMember(Name = "query_id")] public string QueryId;
        [DataMember(Name = "from_index")] public string FromIndex;
        [DataMember(Name = "to_index")] public string ToIndex;
        [DataMember(Name = "ID_CUSTOMER")] public string ID_CUSTOMER;
        /// <summary>
        /// pageSize, accountNumber and status are the filter fields FindBy writes. status holds a
        /// list, and the other two hold one string each.
        /// </summary>
        [DataMember(Name = "page_size")] public string pageSize;
        [DataMember(Name = "account_number")] public string accountNumber;
        [DataMember(Name = "status")] public List<string> status;

        public List<CustomerAccount> GetList()
        {
            return List;
        }

        public string GetTotalResultsCount()
        {
            return TotalResultsCount;
        }

        public string GetHasMoreResults()
        {
            return HasMoreResults;
        }

        public string GetUrl()
        {
            return Url;
        }

        public string GetQueryId()
        {
            return QueryId;
        }

        public string GetFromIndex()
        {
            return FromIndex;
        }

        public string GetToIndex()
        {
            return ToIndex;
        }

        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }

        public string GetPageSize()
        {
            return pageSize;
        }

        public string GetAccountNumber()
        {
            return accountNumber;
        }

        public List<string> GetStatus()
        {
            return status;
        }

        public CustomerAccounts ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Replaces the whole list with the one given, null included, and leaves the paging fields
        /// as they are.
        /// </summary>
        public CustomerAccounts SetList(List<CustomerAccount> list)
        {
            List = list;
            return this;
        }

        public CustomerAccounts VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Each key is read once. A null or empty list leaves its field unchanged, so filters from
        /// an earlier FindBy stay unless they are overwritten. For single-valued keys only the last
        /// value counts: account_number mapped to ["111", "222"] sets accountNumber to "222".
        /// </summary>
        public CustomerAccounts FindBy(MultiMap<string> CustomerAccountsFilterMap)
        {
            var accountNumber_list = CustomerAccountsFilterMap["account_number"];
            if (accountNumber_list != null && accountNumber_list.Count > 0)
            {
                accountNumber = accountNumber_list[accountNumber_list.Count - 1];
            }

            var status_list = CustomerAccountsFilterMap["status"];
            if (status_list != null && status_list.Count > 0)
            {
                // status is the one filter that keeps the whole list, so ["A", "B"] stores both
                // values, not just the last.
                status = status_list;
            }

            var pageSize_list = CustomerAccountsFilterMap["page_size"];
            if (pageSize_list != null && pageSize_list.Count > 0)
            {
                pageSize = pageSize_list[pageSize_list.Count - 1];
            }

            var QueryId_list = CustomerAccountsFilterMap["query_id"];
            if (QueryId_list != null && QueryId_list.Count > 0)
            {
                QueryId = QueryId_list[QueryId_list.Count - 1];
            }

            var FromIndex_list = CustomerAccountsFilterMap["from_index"];
            if (FromIndex_list != null && FromIndex_list.Count > 0)
            {
                FromIndex = FromIndex_list[FromIndex_list.Count - 1];
            }

            var ToIndex_list = CustomerAccountsFilterMap["to_index"];
            if (ToIndex_list != null && ToIndex_list.Count > 0)
            {
                ToIndex = ToIndex_list[ToIndex_list.Count - 1];
            }

            return this;
        }

        /// <summary>
        /// Sets only ID_CUSTOMER; the filters and paging fields are not touched.
        /// </summary>
        public CustomerAccounts ForCustomer(string iDCUSTOMER)
        {
            ID_CUSTOMER = iDCUSTOMER;
            return this;
        }


        public CustomerAccounts RetrievedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }


        /// <summary>
        /// The context is applied first, then RetrieveCustomerAccountsHandler processes this
        /// instance with whatever FindBy and ForCustomer set.
        /// </summary>
        public CustomerAccounts Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerAccountsHandler = new RetrieveCustomerAccountsHandler();
                return customerAccountsHandler.Process(this);
            }
            catch (ApiException ex)
            {
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (System.Exception ex)
            {

                throw new LandefenApiException(ex.Message, 0, ex);
            }
        }

        /// <summary>
        /// Differs from Get only in the handler type; the context step and the exception mapping
        /// are the same.
        /// </summary>
        public CustomerAccounts GetPage(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerAccountsHandlerNextLink = new RetrieveCustomerAccountsPageHandler();
                return customerAccountsHandlerNextLink.Process(this);
            }
            catch (ApiException ex)
            {
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (System.Exception ex)
            {

                throw new LandefenApiException(ex.Message, 0, ex );
            }
        }


        /// <summary>
        /// Yields this one instance, so foreach over the result object runs once. To visit the
        /// accounts themselves, use List.
        /// </summary>
        public IEnumerator<CustomerAccounts> GetEnumerator()
        {
            yield return this;
        }
    }
}
