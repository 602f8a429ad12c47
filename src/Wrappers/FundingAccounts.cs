using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// One page of funding accounts. The same object also carries the search filters sent with the
    /// request.
    /// </summary>
    [DataContract]
    public class FundingAccounts : Base
    {
        [DataMember(Name = "list")]
        public List<FundingAccount> List;

        /// <summary>
        /// Paging values are strings as received, so convert them before doing any arithmetic.
        /// </summary>
        [DataMember(Name = "total_results_count")]
        public string TotalResultsCount;

        /// <summary>
        /// Compare with "Y" or "N" as text, since this is not a boolean.
        /// </summary>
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

        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        [DataMember(Name = "page_size")]
        public string pageSize;

        [DataMember(Name = "account_number")]
        public string accountNumber;

        /// <summary>
        /// Status and account type keep every supplied value so one query can match several. The
        /// other filters keep a single value.
        /// </summary>
        [DataMember(Name = "status")]
        public List<string> status;

        [DataMember(Name = "aba_routing_number")]
        public string abaRoutingNumber;

        [DataMember(Name = "account_type")]
        public List<string> accountType;

        [DataMember(Name = "account_subtype")]
        public string accountSubtype;
        /// <summary>
        /// Gets the relevant list of data objects
        /// </summary>
        /// <returns>Returns the relevant list of funding account data objects. </returns>
        public List<FundingAccount> GetList()
        {
            return List;
        }
        /// <summary>
        /// Gets the total number of results for a data object
        /// </summary>
        /// <returns>Returns a string that represents the total number of results across all pages for a funding account. </returns>
        public string GetTotalResultsCount()
        {
            return TotalResultsCount;
        }
        /// <summary>
        /// Gets whether or not more than one page of data exists
        /// </summary>
        /// <returns>Returns a string that represents whether more than one page exists for funding accounts (Y, or N). </returns>
        public string GetHasMoreResults()
        {
            return HasMoreResults;
        }
        /// <summary>
        /// Gets the URL for a data object
        /// </summary>
        /// <returns>Returns a string that represents the URL for a funding account. </returns>
        public string GetUrl()
        {
            return Url;
        }
        /// <summary>
        /// Gets the search identifier key that was used to create the search result
        /// </summary>
        /// <returns>Returns a string that represents the search identifier key</returns>
        public string GetQueryId()
        {
            return QueryId;
        }
        /// <summary>
        /// Gets the index of the first entry in the search results
        /// </summary>
        /// <returns>Returns a string that represents the start position of the first search result. </returns>
        public string GetFromIndex()
        {
            return FromIndex;
        }
        /// <summary>
        /// Gets the index of the last entry in the search results
        /// </summary>
        /// <returns>Returns a string that represents the start position of the last search result. </returns>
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

        public string GetAbaRoutingNumber()
        {
            return abaRoutingNumber;
        }

        public List<string> GetAccountType()
        {
            return accountType;
        }

        public string GetAccountSubtype()
        {
            return accountSubtype;
        }

        //Wrapper methods
        public FundingAccounts ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public FundingAccounts VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }
        /// <summary>
        /// A wrapper method that parses funding accounts filter map and sets 
        /// the appropriate data object search filters.
        /// </summary>
        /// <param name="FundingAccountsFilterMap"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccounts FindBy(MultiMap<string> FundingAccountsFilterMap)
        {
            List<string> paramValues = null;

            // For a single-value filter the last entry wins. For example, ["111","222"] sets
            // abaRoutingNumber to "222".
            paramValues = FundingAccountsFilterMap["aba_routing_number"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.abaRoutingNumber = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["account_type"];
            if (paramValues != null && paramValues.Count > 0)
            {
                // The caller's list is stored by reference, not copied, so later changes to it
                // affect this filter.
                this.accountType = paramValues;
            }
            paramValues = FundingAccountsFilterMap["account_subtype"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.accountSubtype = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["account_number"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.accountNumber = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["status"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.status = paramValues;
            }
            paramValues = FundingAccountsFilterMap["page_size"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.pageSize = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["query_id"];
            // query_id, from_index and to_index also go into the paging fields that responses
            // fill, so one object serves as both request and result.
            if (paramValues != null && paramValues.Count > 0)
            {
                this.QueryId = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["from_index"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.FromIndex = paramValues[paramValues.Count - 1];
            }
            paramValues = FundingAccountsFilterMap["to_index"];
            if (paramValues != null && paramValues.Count > 0)
            {
                this.ToIndex = paramValues[paramValues.Count - 1];
            }

            // Keys this method does not recognise are ignored without any error.
            return this;
        }
        /// <summary>
        /// A wrapper method that sets the data object customer ID attributes.
        /// </summary>
        /// <param name="iDCUSTOMER"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccounts ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        public FundingAccounts RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        //API methods
        /// <summary>
        /// A method for retrieving a page of funding accounts.
        /// This method call the appropriate funding account handler method
        /// to retrieve a page of funding account results after setting
        /// invocation context. 
        /// On success returns a data object for a page of funding accounts, otherwise 
        /// an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/
        /// getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccounts Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context is set before the handler runs, so ID_CUSTOMER and the filters must
                // already be in place.
                this.WithContext(invocation_context, live_mode, api_end_point);

                RetrieveFundingAccountsHandler _handler = new RetrieveFundingAccountsHandler();
                return _handler.Process(this);
            }
            catch (ApiException _exc)
            {
                throw LandefenApiException.ConstructFromHttpResponse(_exc);
            }
            catch (Exception _e)
            {
                throw new LandefenApiException(_e.Message, 0, _e);
            }
        }

        /// <summary>
        /// A method for retrieving a single page of funding accounts.
        /// This method call the appropriate funding account handler method
        ///to retrieve a page of funding account results (as specified by the page number and page size in query parameters)
        ///after setting invocation context. 
        ///On success returns a data object for a single page of funding accounts, otherwise 
        ///an LandefenApiException is thrown. 
        ///The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/
        ///getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccounts GetPage(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                // This uses the page handler. The page comes from page_size and the index fields
                // set through FindBy.
                RetrieveFundingAccountsPageHandler _handler = new RetrieveFundingAccountsPageHandler();
                return _handler.Process(this);
            }
            catch (ApiException _exc)
            {
                throw LandefenApiException.ConstructFromHttpResponse(_exc);
            }
            catch (Exception _e)
            {
                throw new LandefenApiException(_e.Message, 0, _e);
            }
        }

        /// <summary>
        /// Yields this object, the only item.
        /// </summary>
        public IEnumerator<FundingAccounts> GetEnumerator()
        {
            yield return this;
        }
    }
}
