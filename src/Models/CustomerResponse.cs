/*
 * Maps a customer as JSON, read from replies and also nested in payment and payment setup bodies
 * to name a customer. Besides personal and contact details, it holds the customer's accounts,
 * funding accounts, payments and payment setups, each as a page object with its own list and
 * paging keys, not a bare array. Every member has EmitDefaultValue=false, so serializing sends
 * only non-null members and a missing key in a reply leaves its property null. Paging counts and
 * flags inside the nested pages are strings too.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A customer as the service returns it: the keys of the Customer wrapper (not ID_CUSTOMER),
    /// with customer_accounts and the other collections as list objects.
    /// </summary>
    [DataContract]
    public class CustomerResponse
    {
        [DataMember(Name="first_name", EmitDefaultValue=false)]
        public string FirstName { get; set; }
        [DataMember(Name="last_name", EmitDefaultValue=false)]
        public string LastName { get; set; }
        [DataMember(Name="middle_name", EmitDefaultValue=false)]
        public string MiddleName { get; set; }
        [DataMember(Name="gender", EmitDefaultValue=false)]
        public string Gender { get; set; }
        [DataMember(Name="date_of_birth", EmitDefaultValue=false)]
        public string DateOfBirth { get; set; }
        /// <summary>
        /// A string sent and read unchanged; this class neither masks nor validates it.
        /// </summary>
        [DataMember(Name="ssn", EmitDefaultValue=false)]
        public string Ssn { get; set; }
        [DataMember(Name="locale", EmitDefaultValue=false)]
        public string Locale { get; set; }
        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }
        [DataMember(Name="registered_email", EmitDefaultValue=false)]
        public string RegisteredEmail { get; set; }
        [DataMember(Name="home_phone", EmitDefaultValue=false)]
        public string HomePhone { get; set; }
        [DataMember(Name="work_phone", EmitDefaultValue=false)]
        public string WorkPhone { get; set; }
        [DataMember(Name="mobile_phone", EmitDefaultValue=false)]
        public string MobilePhone { get; set; }
        [DataMember(Name="address", EmitDefaultValue=false)]
        public Address Address { get; set; }
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        [DataMember(Name="customer_reference", EmitDefaultValue=false)]
        public string CustomerReference { get; set; }
        /// <summary>
        /// The service-assigned id; leaving every other property null makes a request send just
        /// {"id": ...}.
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        /// <summary>
        /// A page object, so a customer with more accounts than fit shows has_more_results and a
        /// next-page url here instead of the full list.
        /// </summary>
        [DataMember(Name="customer_accounts", EmitDefaultValue=false)]
        public CustomerAccountsResponse CustomerAccounts { get; set; }
        /// <summary>
        /// Same page shape as customer_accounts; null when the reply leaves the key out.
        /// </summary>
        [DataMember(Name="funding_accounts", EmitDefaultValue=false)]
        public FundingAccountsResponse FundingAccounts { get; set; }
        /// <summary>
        /// Any of these collections set on an object nested in a request body would be serialized
        /// along with it, since only nulls are dropped.
        /// </summary>
        [DataMember(Name="payments", EmitDefaultValue=false)]
        public PaymentsResponse Payments { get; set; }
        [DataMember(Name="payment_setups", EmitDefaultValue=false)]
        public PaymentSetupsResponse PaymentSetups { get; set; }
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditInfo AuditInfo { get; set; }
    }
}
