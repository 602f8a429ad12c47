/*
 * Holds one page of customer search results together with the filter and paging values used to
 * request it. FindBy copies up to eight filter values from a MultiMap into fields, and Get or
 * GetPage applies the invocation context and hands the instance to a handler. The handler's return
 * value is the result. Both calls turn every failure into a LandefenApiException.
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
    public class Customers : Base
    {
        [DataMember(Name = "list")] public List<Customer> List;
        /// <summary>
        /// TotalResultsCount and HasMoreResults arrive as strings, so they have to be parsed before
        /// they are used as a number or a flag.
        /// </summary>
        [DataMember(Name = "total_results_count")] public string TotalResultsCount;
        [DataMember(Name = "has_more_results")] public string HasMoreResults;
        [DataMember(Name = "url")] public string Url;
        [DataMember(Name = "query_id")] public string QueryId;
        [DataMember(Name = "from_index")] public string FromIndex;
        [DataMember(Name = "to_index")] public string ToIndex;
        /// <summary>
        /// The lowercase fields from pageSize to accountNumber are the filters FindBy writes, and
        /// each holds a single string.
        /// </summary>
        [DataMember(Name = "page_size")] public string pageSize;
        [DataMember(Name = "customer_reference")] public string customerReference;
        [DataMember(Name = "ssn")] public string ssn;
        [DataMember(Name = "email")] public string email;
        [DataMember(Name = "account_number")] public string accountNumber;

        public List<Customer> GetList()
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

        public string GetPageSize()
        {
            return pageSize;
        }

        public string GetCustomerReference()
        {
            return customerReference;
        }

        public string GetSsn()
        {
            return ssn;
        }

        public string GetEmail()
        {
            return email;
        }

        public string GetAccountNumber()
        {
            return accountNumber;
        }

        public Customers ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }


        public Customers VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Reads customer_reference, ssn, email, account_number, page_size, query_id, from_index
        /// and to_index in that order. A null or empty list leaves its field unchanged, so values
        /// from an earlier call or from deserialization survive. When a key has several values, the
        /// last one wins: customer_reference mapped to ["r1", "r2"] sets customerReference to "r2".
        /// Keys other than these eight are ignored.
        /// </summary>
        public Customers FindBy(MultiMap<string> CustomersFilterMap)
        {
            var customerReference_list = CustomersFilterMap["customer_reference"];
            if (customerReference_list != null && customerReference_list.Count > 0)
            {
                customerReference = customerReference_list[customerReference_list.Count - 1];
            }

            var ssn_list = CustomersFilterMap["ssn"];
            if (ssn_list != null && ssn_list.Count > 0)
            {
                ssn = ssn_list[ssn_list.Count - 1];
            }

            var email_list = CustomersFilterMap["email"];
            if (email_list != null && email_list.Count > 0)
            {
                email = email_list[email_list.Count - 1];
            }

            var accountNumber_list = CustomersFilterMap["account_number"];
            if (accountNumber_list != null && accountNumber_list.Count > 0)
            {
                accountNumber = accountNumber_list[accountNumber_list.Count - 1];
            }

            var pageSize_list = CustomersFilterMap["page_size"];
            if (pageSize_list != null && pageSize_list.Count > 0)
            {
                pageSize = pageSize_list[pageSize_list.Count - 1];
            }

            var QueryId_list = CustomersFilterMap["query_id"];
            if (QueryId_list != null && QueryId_list.Count > 0)
            {
                QueryId = QueryId_list[QueryId_list.Count - 1];
            }

            var FromIndex_list = CustomersFilterMap["from_index"];
            if (FromIndex_list != null && FromIndex_list.Count > 0)
            {
                FromIndex = FromIndex_list[FromIndex_list.Count - 1];
            }

            var ToIndex_list = CustomersFilterMap["to_index"];
            if (ToIndex_list != null && ToIndex_list.Count > 0)
            {
                ToIndex = ToIndex_list[ToIndex_list.Count - 1];
            }

            return this;
        }


        /// <summary>
        /// Passes both arguments to the inherited RequestedBy and returns this as a Customers
        /// object for chaining.
        /// </summary>
        public Customers RetrievedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }

        /// <summary>
        /// The context is applied before the handler runs. Failures are rethrown only as
        /// LandefenApiException.
        /// </summary>
        public Customers Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customersHandler = new RetrieveCustomersHandler();
                return customersHandler.Process(this);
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
        /// Same as Get except that RetrieveCustomersPageHandler processes this instance; context
        /// handling and exception mapping are identical.
        /// </summary>
        public Customers GetPage(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customersHandlerNextLink = new RetrieveCustomersPageHandler();
                return customersHandlerNextLink.Process(this);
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
        /// Yields this one instance rather than the customers in List, so foreach over a Customers
        /// object runs once.
        /// </summary>
        public IEnumerator<Customers> GetEnumerator()
        {
            yield return this;
        }
    }
}
