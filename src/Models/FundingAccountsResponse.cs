using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A page of funding accounts, from RetrieveFundingAccounts and RetrieveFundingAccountsPage,
    /// and the funding_accounts of a CustomerResponse.
    /// </summary>
    [DataContract]
    public class FundingAccountsResponse
    {
        [DataMember(Name="list", EmitDefaultValue=false)]
        public List<FundingAccountResponse> List { get; set; }
        [DataMember(Name="total_results_count", EmitDefaultValue=false)]
        public string TotalResultsCount { get; set; }
        /// <summary>
        /// "true" or "false".
        /// </summary>
        [DataMember(Name="has_more_results", EmitDefaultValue=false)]
        public string HasMoreResults { get; set; }
        /// <summary>
        /// The pages route of the next page.
        /// </summary>
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
        [DataMember(Name="query_id", EmitDefaultValue=false)]
        public string QueryId { get; set; }
        [DataMember(Name="from_index", EmitDefaultValue=false)]
        public string FromIndex { get; set; }
        [DataMember(Name="to_index", EmitDefaultValue=false)]
        public string ToIndex { get; set; }
        [DataMember(Name="page_size", EmitDefaultValue=false)]
        public string PageSize { get; set; }
    }
}
