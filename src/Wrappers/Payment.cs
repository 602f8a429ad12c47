using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Data object for one payment of a customer. DataMember names are the JSON keys on the wire.
    /// ID_PAYMENT and ID_CUSTOMER name the resource in the request path; the request models drop
    /// them from the body.
    /// </summary>
    [DataContract]
    public class Payment : Base
    {
        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "fee")]
        public Fee Fee;

        [DataMember(Name = "status")]
        public string Status;

        [DataMember(Name = "payment_method")]
        public string PaymentMethod;

        [DataMember(Name = "confirmation_number")]
        public string ConfirmationNumber;

        /// <summary>
        /// Assigned by reference in WithCustomFields.
        /// </summary>
        [DataMember(Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;

        [DataMember(Name = "currency_code3d")]
        public string CurrencyCode3d;

        /// <summary>
        /// Kept as a string and sent as given; no numeric parsing or rounding.
        /// </summary>
        [DataMember(Name = "amount")]
        public string Amount;

        [DataMember(Name = "card_cvv_number")]
        public string CardCvvNumber;

        [DataMember(Name = "payment_date")]
        public string PaymentDate;

        [DataMember(Name = "payment_schedule_type")]
        public string PaymentScheduleType;

        [DataMember(Name = "payment_request_date")]
        public string PaymentRequestDate;

        [DataMember(Name = "payment_amount_type")]
        public string PaymentAmountType;

        [DataMember(Name = "payment_reference")]
        public string PaymentReference;

        [DataMember(Name = "expected_payment_settlement_date")]
        public string ExpectedPaymentSettlementDate;

        [DataMember(Name = "payment_entry_date")]
        public string PaymentEntryDate;

        [DataMember(Name = "payment_return_date")]
        public string PaymentReturnDate;

        [DataMember(Name = "return_code")]
        public string ReturnCode;

        [DataMember(Name = "comments")]
        public string Comments;

        [DataMember(Name = "deleted")]
        public string Deleted;

        [DataMember(Name = "customer")]
        public Customer Customer;

        [DataMember(Name = "funding_account")]
        public FundingAccount FundingAccount;

        [DataMember(Name = "customer_account")]
        public CustomerAccount CustomerAccount;

        [DataMember(Name = "payment_network_response")]
        public PaymentNetworkResponse PaymentNetworkResponse;

        [DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;

        /// <summary>
        /// Set by the constructor. Separate from the lowercase "id" the service assigns.
        /// </summary>
        [DataMember(Name = "ID_PAYMENT")]
        public string ID_PAYMENT;

        /// <summary>
        /// Set by ForCustomer.
        /// </summary>
        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        public string GetId() { return Id; }

        public string GetUrl() { return Url; }

        public Fee GetFee() { return this.Fee; }

        public string GetStatus() { return Status; }

        public string GetPaymentMethod() { return PaymentMethod; }

        public string GetConfirmationNumber() { return ConfirmationNumber; }

        public Dictionary<string, string> GetCustomFields() { return CustomFields; }

        public string GetCurrencyCode3d() { return CurrencyCode3d; }

        public string GetAmount() { return Amount; }

        public string GetCardCvvNumber() { return CardCvvNumber; }

        public string GetPaymentDate() { return PaymentDate; }

        public string GetPaymentScheduleType() { return PaymentScheduleType; }

        public string GetPaymentRequestDate() { return PaymentRequestDate; }

        public string GetPaymentAmountType() { return PaymentAmountType; }

        public string GetPaymentReference() { return PaymentReference; }

        public string GetExpectedPaymentSettlementDate() { return ExpectedPaymentSettlementDate; }

        public string GetPaymentEntryDate() { return PaymentEntryDate; }

        public string GetPaymentReturnDate() { return PaymentReturnDate; }

        public string GetReturnCode() { return ReturnCode; }

        public string GetComments() { return Comments; }

        /// <summary>
        /// Gets the deleted flag (Y or N).
        /// </summary>
        public string GetDeleted() { return Deleted; }

        public Customer GetCustomer() { return this.Customer; }

        public FundingAccount GetFundingAccount() { return this.FundingAccount; }

        public CustomerAccount GetCustomerAccount() { return this.CustomerAccount; }

        public PaymentNetworkResponse GetPaymentNetworkResponse() { return this.PaymentNetworkResponse; }

        public AuditInfo GetAuditInfo() { return this.AuditInfo; }

        public string GetID_PAYMENT() { return ID_PAYMENT; }

        public string GetID_CUSTOMER() { return ID_CUSTOMER; }

        /// <summary>
        /// Only ID_PAYMENT is set here; Id stays null until a reply fills it.
        /// </summary>
        public Payment(string iDPAYMENT = null)
        {
            this.ID_PAYMENT = iDPAYMENT;
        }

        // Wrapper methods
        /// <summary>
        /// Sets the client key; returns this so a chain keeps the Payment type.
        /// </summary>
        public Payment ForClient(string clientKey)
        {
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Sets the channel; returns this so a chain keeps the Payment type.
        /// </summary>
        public Payment VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// Sets the amount type, amount, payment date, request date and card CVV number.
        /// </summary>
        public Payment WithDetails(string paymentAmountType, string amount, string paymentDate, string paymentRequestDate, string cardCvvNumber)
        {
            PaymentAmountType = paymentAmountType;
            Amount = amount;
            PaymentDate = paymentDate;
            PaymentRequestDate = paymentRequestDate;
            CardCvvNumber = cardCvvNumber;

            return this;
        }

        /// <summary>
        /// Sets the funding account the payment is taken from.
        /// </summary>
        public Payment FromAccount(FundingAccount fundingAccount)
        {
            this.FundingAccount = fundingAccount;
            return this;
        }

        /// <summary>
        /// Sets the customer account the payment is made to.
        /// </summary>
        public Payment ToAccount(CustomerAccount customerAccount)
        {
            this.CustomerAccount = customerAccount;
            return this;
        }

        /// <summary>
        /// Sets the payment reference.
        /// </summary>
        public Payment WithReference(string paymentReference)
        {
            this.PaymentReference = paymentReference;
            return this;
        }

        /// <summary>
        /// Sets the status.
        /// </summary>
        public Payment WithStatus(string status)
        {
            Status = status;
            return this;
        }

        /// <summary>
        /// Sets the custom fields, keeping the caller's dictionary by reference.
        /// </summary>
        public Payment WithCustomFields(Dictionary<string, string> customFields)
        {
            CustomFields = customFields;
            return this;
        }

        /// <summary>
        /// Sets the comments.
        /// </summary>
        public Payment WithMemo(string comments)
        {
            Comments = comments;
            return this;
        }

        /// <summary>
        /// Sets the fee.
        /// </summary>
        public Payment WithFee(Fee fee)
        {
            this.Fee = fee;
            return this;
        }

        /// <summary>
        /// Sets ID_CUSTOMER, the customer the payment belongs to.
        /// </summary>
        public Payment ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        /// <summary>
        /// Sets the requestor through base.RequestedBy. The four requestor setters differ only by
        /// name.
        /// </summary>
        public Payment CreatedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public Payment RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public Payment UpdatedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public Payment DeletedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        //API methods
        /// <summary>
        /// Creates this payment for the customer set by ForCustomer and returns the service's
        /// record of it.
        /// </summary>
        /// <exception cref="LandefenApiException">if the API call fails</exception>
        public Payment Create(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                CreatePaymentHandler _handler = new CreatePaymentHandler();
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
        /// Reads the payment named by ID_PAYMENT and ID_CUSTOMER. The reply is a new object.
        /// </summary>
        /// <exception cref="LandefenApiException">if the API call fails</exception>
        public Payment Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                GetPaymentHandler _handler = new GetPaymentHandler();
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
        /// Updates the payment named by ID_PAYMENT and ID_CUSTOMER with the fields set here.
        /// </summary>
        /// <exception cref="LandefenApiException">if the API call fails</exception>
        public Payment Update(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                UpdatePaymentHandler _handler = new UpdatePaymentHandler();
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
        /// Deletes the payment named by ID_PAYMENT and ID_CUSTOMER. The reply holds id, url and
        /// deleted.
        /// </summary>
        /// <exception cref="LandefenApiException">if the API call fails</exception>
        public Payment Delete(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                DeletePaymentHandler _handler = new DeletePaymentHandler();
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
    }
}
