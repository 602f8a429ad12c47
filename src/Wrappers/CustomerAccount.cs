/*
 * Holds one customer account as a data contract and lets callers fill it through chained setters
 * that each return the same instance. The constructor sets the account's own ids, and ForCustomer
 * separately sets ID_CUSTOMER. Renew and Get apply the invocation context through the inherited
 * WithContext, pass the instance to a new handler and return that handler's result. Every failure
 * reaches the caller as a LandefenApiException.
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
    public class CustomerAccount : Base
    {
        [DataMember(Name = "account_holder_name")] public string AccountHolderName;
        [DataMember(Name = "nickname")] public string Nickname;
        [DataMember(Name = "address")] public Address Address;
        [DataMember(Name = "customer_account_reference")] public string CustomerAccountReference;
        [DataMember(Name = "account_number")] public string AccountNumber;
        /// <summary>
        /// Balances, dues and dates are plain strings, so nothing in this class parses or checks
        /// them as amounts or dates.
        /// </summary>
        [DataMember(Name = "current_balance")] public string CurrentBalance;
        [DataMember(Name = "current_statement_balance")] public string CurrentStatementBalance;
        [DataMember(Name = "minimum_payment_due")] public string MinimumPaymentDue;
        [DataMember(Name = "past_amount_due")] public string PastAmountDue;
        [DataMember(Name = "payment_due_date")] public string PaymentDueDate;
        [DataMember(Name = "statement_date")] public string StatementDate;
        [DataMember(Name = "id")] public string Id;
        [DataMember(Name = "url")] public string Url;
        [DataMember(Name = "status")] public string Status;
        [DataMember(Name = "comments")] public string Comments;
        [DataMember(Name = "custom_fields")] public Dictionary<string, string> CustomFields;
        [DataMember(Name = "audit_info")] public AuditInfo AuditInfo;
        /// <summary>
        /// ID_CUSTOMER_ACCOUNT and Id serialize separately. The public constructor sets both to one
        /// value, while ID_CUSTOMER is set only through ForCustomer, deserialization or direct
        /// assignment.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER_ACCOUNT")] public string ID_CUSTOMER_ACCOUNT;
        [DataMember(Name = "ID_CUSTOMER")] public string ID_CUSTOMER;

        public string GetAccountHolderName()
        {
            return AccountHolderName;
        }

        public string GetNickname()
        {
            return Nickname;
        }

        public Address GetAddress()
        {
            return Address;
        }

        public string GetCustomerAccountReference()
        {
            return CustomerAccountReference;
        }

        public string GetAccountNumber()
        {
            return AccountNumber;
        }

        public string GetCurrentBalance()
        {
            return CurrentBalance;
        }

        public string GetCurrentStatementBalance()
        {
            return CurrentStatementBalance;
        }

        public string GetMinimumPaymentDue()
        {
            return MinimumPaymentDue;
        }

        public string GetPastAmountDue()
        {
            return PastAmountDue;
        }

        public string GetPaymentDueDate()
        {
            return PaymentDueDate;
        }

        public string GetStatementDate()
        {
            return StatementDate;
        }

        public string GetId()
        {
            return Id;
        }

        public string GetUrl()
        {
            return Url;
        }

        public string GetStatus()
        {
            return Status;
        }

        public string GetComments()
        {
            return Comments;
        }

        public Dictionary<string, string> GetCustomFields()
        {
            return CustomFields;
        }

        public AuditInfo GetAuditInfo()
        {
            return AuditInfo;
        }

        public string GetID_CUSTOMER_ACCOUNT()
        {
            return ID_CUSTOMER_ACCOUNT;
        }

        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }

        /// <summary>
        /// Inside this class or a subclass, new CustomerAccount() binds here and leaves every id
        /// null. From outside, the same call binds to the public constructor, whose null default
        /// gives the same result.
        /// </summary>
        protected CustomerAccount()
        {
        }

        /// <summary>
        /// Copies the account id into both ID_CUSTOMER_ACCOUNT and Id. ID_CUSTOMER stays null until
        /// ForCustomer is called.
        /// </summary>
        public CustomerAccount(string iDCUSTOMERACCOUNT = null)
        {
            ID_CUSTOMER_ACCOUNT = iDCUSTOMERACCOUNT;

            Id = ID_CUSTOMER_ACCOUNT;
        }

        /// <summary>
        /// Calls the Base version and returns this as a CustomerAccount, so chaining keeps access
        /// to the account setters.
        /// </summary>
        public CustomerAccount ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        public CustomerAccount VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Sets seven fields positionally and overwrites each, so a null clears an earlier value.
        /// The two balances are not touched here; WithBalances sets them.
        /// </summary>
        public CustomerAccount WithDetails(string accountHolderName, string nickname, string accountNumber,
            string minimumPaymentDue, string pastAmountDue, string paymentDueDate, string statementDate)
        {
            AccountHolderName = accountHolderName;
            Nickname = nickname;
            AccountNumber = accountNumber;
            MinimumPaymentDue = minimumPaymentDue;
            PastAmountDue = pastAmountDue;
            PaymentDueDate = paymentDueDate;
            StatementDate = statementDate;
            return this;
        }

        /// <summary>
        /// Sets both balances together, so a null for either one clears it.
        /// </summary>
        public CustomerAccount WithBalances(string currentBalance, string currentStatementBalance)
        {
            CurrentBalance = currentBalance;
            CurrentStatementBalance = currentStatementBalance;
            return this;
        }

        public CustomerAccount WithReference(string customerAccountReference)
        {
            CustomerAccountReference = customerAccountReference;
            return this;
        }

        public CustomerAccount WithStatus(string status)
        {
            Status = status;
            return this;
        }

        public CustomerAccount WithAddress(Address address)
        {
            Address = address;
            return this;
        }

        public CustomerAccount WithCustomFields(Dictionary<string, string> customFields)
        {
            CustomFields = customFields;
            return this;
        }

        public CustomerAccount WithMemo(string comments)
        {
            Comments = comments;
            return this;
        }

        /// <summary>
        /// Sets only ID_CUSTOMER and leaves Id and ID_CUSTOMER_ACCOUNT unchanged. For example, new
        /// CustomerAccount("a1").ForCustomer("c1") carries "a1" under both account-id names and
        /// "c1" under ID_CUSTOMER.
        /// </summary>
        public CustomerAccount ForCustomer(string iDCUSTOMER)
        {
            ID_CUSTOMER = iDCUSTOMER;
            return this;
        }


        /// <summary>
        /// RenewedBy and RetrievedBy both call RequestedBy with identical arguments; only the name
        /// differs.
        /// </summary>
        public CustomerAccount RenewedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }

        public CustomerAccount RetrievedBy(string requestor, string requestorType)
        {
            RequestedBy(requestor, requestorType);
            return this;
        }


        /// <summary>
        /// The context is applied first, then the handler processes this instance. Failures come
        /// out only as LandefenApiException, with code 0 for anything that is not an ApiException.
        /// </summary>
        public CustomerAccount Renew(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);
                var customerAccountHandler = new RenewCustomerAccountHandler();


                return customerAccountHandler.Process(this);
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
        /// Same steps and error mapping as Renew, with RetrieveCustomerAccountHandler processing
        /// this instance. The result is the handler's return value, which the shown code does not
        /// require to be this object.
        /// </summary>
        public CustomerAccount Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                WithContext(invocation_context, live_mode, api_end_point);


                var customerAccountHandler = new RetrieveCustomerAccountHandler();
                return customerAccountHandler.Process(this);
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
        /// Yields this one instance, so foreach over a CustomerAccount runs exactly once.
        /// </summary>
        public IEnumerator<CustomerAccount> GetEnumerator()
        {
            yield return this;
        }
    }
}
