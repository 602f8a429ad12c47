/*
 * Holds one customer record as a data contract whose fields map to snake_case wire names, and lets
 * callers build it through chained setters that each return the same instance. A caller typically
 * constructs it with an optional id, chains ForClient, VideChannel, the With* setters and one of
 * the *By methods, then calls Create, Get or Update. Each of those three first passes the
 * invocation context, live mode and endpoint to the inherited WithContext, then hands the whole
 * instance to a new handler and returns that handler's result. Any failure reaches the caller as a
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
    public class Customer : Base
    {
        [DataMember(Name = "first_name")] public string FirstName;
        [DataMember(Name = "last_name")] public string LastName;
        [DataMember(Name = "middle_name")] public string MiddleName;
        [DataMember(Name = "gender")] public string Gender;
        [DataMember(Name = "date_of_birth")] public string DateOfBirth;
        [DataMember(Name = "ssn")] public string Ssn;
        [DataMember(Name = "locale")] public string Locale;
        [DataMember(Name = "email")] public string Email;
        [DataMember(Name = "registered_email")] public string RegisteredEmail;
        [DataMember(Name = "home_phone")] public string HomePhone;
        [DataMember(Name = "work_phone")] public string WorkPhone;
        [DataMember(Name = "mobile_phone")] public string MobilePhone;
        [DataMember(Name = "address")] public Address Address;
        [DataMember(Name = "custom_fields")] public Dictionary<string, string> CustomFields;
        [DataMember(Name = "customer_reference")] public string CustomerReference;
        /// <summary>
        /// Id and ID_CUSTOMER serialize under separate names; the public constructor gives both the
        /// same value, but a later assignment to one does not change the other.
        /// </summary>
        [DataMember(Name = "id")] public string Id;
        [DataMember(Name = "status")] public string Status;
        [DataMember(Name = "url")] public string Url;
        [DataMember(Name = "comments")] public string Comments;
        [DataMember(Name = "customer_accounts")] public CustomerAccounts CustomerAccounts;
        [DataMember(Name = "funding_accounts")] public FundingAccounts FundingAccounts;
        [DataMember(Name = "payments")] public Payments Payments;
        [DataMember(Name = "payment_setups")] public PaymentSetups PaymentSetups;
        [DataMember(Name = "audit_info")] public AuditInfo AuditInfo;
        [DataMember(Name = "ID_CUSTOMER")] public string ID_CUSTOMER;

        public string GetFirstName()
        {
            return FirstName;
        }

        public string GetLastName()
        {
            return LastName;
        }

        public string GetMiddleName()
        {
            return MiddleName;
        }

        public string GetGender()
        {
            return Gender;
        }

        public string GetDateOfBirth()
        {
            return DateOfBirth;
        }

        public string GetSsn()
        {
            return Ssn;
        }

        public string GetLocale()
        {
            return Locale;
        }

        public string GetEmail()
        {
            return Email;
        }

        public string GetRegisteredEmail()
        {
            return RegisteredEmail;
        }

        public string GetHomePhone()
        {
            return HomePhone;
        }

        public string GetWorkPhone()
        {
            return WorkPhone;
        }

        public string GetMobilePhone()
        {
            return MobilePhone;
        }

        public Address GetAddress()
        {
            return Address;
        }

        public Dictionary<string, string> GetCustomFields()
        {
            return CustomFields;
        }

        public string GetCustomerReference()
        {
            return CustomerReference;
        }

        public string GetId()
        {
            return Id;
        }

        public string GetStatus()
        {
            return Status;
        }

        public string GetUrl()
        {
            return Url;
        }

        public string GetComments()
        {
            return Comments;
        }

        public CustomerAccounts GetCustomerAccounts()
        {
            return CustomerAccounts;
        }

        public FundingAccounts GetFundingAccounts()
        {
            return FundingAccounts;
        }

        public Payments GetPayments()
        {
            return Payments;
        }

        public PaymentSetups GetPaymentSetups()
        {
            return PaymentSetups;
        }

        public AuditInfo GetAuditInfo()
        {
            return AuditInfo;
        }

        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }

        /// <summary>
        /// Inside this class or a subclass, new Customer() binds here and leaves both ids null.
        /// From outside, the same call binds to the public constructor below, whose null default
        /// gives the same result.
        /// </summary>
        protected Customer()
        {
        }

        /// <summary>
        /// Copies the one id into both fields, so new Customer("c1") serializes "c1" under "id" and
        /// under "ID_CUSTOMER".
        /// </summary>
        public Customer(string iDCUSTOMER = null)
        {
            ID_CUSTOMER = iDCUSTOMER;

            Id = ID_CUSTOMER;
        }

        /// <summary>
        /// Calls the Base version explicitly and returns this typed as Customer, so a chain such as
        /// ForClient(key).WithStatus(s) keeps access to the Customer setters.
        /// </summary>
        public Customer ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Same pattern as ForClient: the channel goes to the Base method and the instance comes
        /// back as a Customer.
        /// </summary>
        public Customer VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Arguments are positional, and ssn comes before gender, unlike the field order above. All
        /// seven fields are overwritten, so passing null clears a value set earlier. Only
        /// RegisteredEmail is set here; Email is set by WithContactInfo.
        /// </summary>
        public Customer WithDetails(string firstName, string lastName, string middleName, string dateOfBirth,
            string ssn, string gender, string registeredEmail)
        {
            FirstName = firstName;
            LastName = lastName;
            MiddleName = middleName;
            DateOfBirth = dateOfBirth;
            Ssn = ssn;
            Gender = gender;
            RegisteredEmail = registeredEmail;
            return this;
        }

        public Customer WithReference(string customerReference)
        {
            CustomerReference = customerReference;
            return this;
        }

        public Customer WithStatus(string status)
        {
            Status = status;
            return this;
        }

        /// <summary>
        /// Overwrites all four contact fields at once, so a caller changing one phone must pass the
        /// others again or they become null.
        /// </summary>
        public Customer WithContactInfo(string email, string homePhone, string workPhone, string mobilePhone)
        {
            Email = email;
            HomePhone = homePhone;
            WorkPhone = workPhone;
            MobilePhone = mobilePhone;
            return this;
        }

        public Customer WithLocale(string locale)
        {
            Locale = locale;
            return this;
        }

        public Customer WithAccounts(CustomerAccounts customerAccounts)
        {
            CustomerAccounts = customerAccounts;
            return this;
        }

        public Customer WithAddress(Address address)
        {
            Address = address;
            return this;
        }

        public Customer WithCustomFields(Dictionary<string, string> customFields)
        {
            CustomFields = customFields;
            return this;
        }

        public Customer WithMemo(string comments)
        {
            Comments = comments;
            return this;
        }


        /// <summary>
        /// CreatedBy, RetrievedBy and UpdatedBy all call the same RequestedBy with the same
        /// arguments; they differ only in name.
        /// </summary>
        public Customer CreatedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }

        public Customer RetrievedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }

        public Customer UpdatedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }


        /// <summary>
        /// WithContext runs before the handler is built, so the handler receives this instance with
        /// the context already applied. The return value is whatever CreateCustomerHandler.Process
        /// gives back, which the shown code does not require to be this object.
        /// </summary>
        public Customer Create(InvocationContext invocation_context, string live_mode = null,
            string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerHandler = new CreateCustomerHandler();
                return customerHandler.Process(this);
            }
            catch (ApiException ex)
            {
                // ApiException has to be caught before the general catch. Callers then see only
                // LandefenApiException, built from the HTTP response.
                throw LandefenApiException.ConstructFromHttpResponse(ex);
            }
            catch (System.Exception ex)
            {

                // Any other exception becomes a LandefenApiException with the original message,
                // code 0 and the original exception passed along.
                throw new LandefenApiException(ex.Message, 0, ex );
            }
        }

        /// <summary>
        /// Same steps and error mapping as Create, with GetCustomerHandler processing this
        /// instance.
        /// </summary>
        public Customer Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerHandler = new GetCustomerHandler();
                return customerHandler.Process(this);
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
        /// Same steps and error mapping as Create, using UpdateCustomerHandler; the whole instance
        /// is handed over, including any field still set from an earlier chain.
        /// </summary>
        public Customer Update(InvocationContext invocation_context, string live_mode = null,
            string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerHandler = new UpdateCustomerHandler();
                return customerHandler.Process(this);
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
        /// Yields exactly one item, this instance. foreach binds to a public GetEnumerator by
        /// pattern, so a Customer can be looped over as a one-element sequence without implementing
        /// IEnumerable.
        /// </summary>
        public IEnumerator<Customer> GetEnumerator()
        {
            yield return this;
        }
    }
}
