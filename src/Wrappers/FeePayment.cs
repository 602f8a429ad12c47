using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Data object for one fee payment. DataMember names are the JSON keys on the wire, so renaming
    /// a field is safe but changing a Name breaks serialization against the service.
    /// </summary>
    [DataContract]
    public class FeePayment : Base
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
        /// Assigned by reference in WithCustomFields, so later changes to the caller's dictionary
        /// show up in this object before it is sent.
        /// </summary>
        [DataMember(Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;

        [DataMember(Name = "currency_code3d")]
        public string CurrencyCode3d;

        /// <summary>
        /// Amount is kept as a string and sent as given, so no numeric parsing or rounding happens
        /// in this class.
        /// </summary>
        [DataMember(Name = "amount")]
        public string Amount;

        /// <summary>
        /// Set through WithDetails and serialized with the rest of the object under the
        /// "card_cvv_number" key.
        /// </summary>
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
        /// Uppercase keys such as ID_FEE and ID_CUSTOMER are sent under their own names, separate
        /// from the lowercase "id" field.
        /// </summary>
        [DataMember(Name = "ID_FEE")]
        public string ID_FEE;

        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        /// <summary>
        /// Gets the payment identifier
        /// </summary>
        /// <returns>Returns a string that represents the payment identifier. </returns>
        public string GetId()
        {
            return Id;
        }
        /// <summary>
        /// Gets the payment URL
        /// </summary>
        /// <returns>Returns a string that represents the payment URL. </returns>
        public string GetUrl()
        {
            return Url;
        }
        /// <summary>
        /// Gets the payment fee
        /// </summary>
        /// <returns>Returns the fee object for the payment.</returns>
        public Fee GetFee()
        {
            return this.Fee;
        }
        /// <summary>
        /// Gets the payment status
        /// </summary>
        /// <returns>Returns a string that represents the payment status. </returns>
        public string GetStatus()
        {
            return Status;
        }
        /// <summary>
        /// Gets the payment method
        /// </summary>
        /// <returns>Returns a string that represents the payment method. </returns>
        public string GetPaymentMethod()
        {
            return PaymentMethod;
        }
        /// <summary>
        /// Gets the confirmation number
        /// </summary>
        /// <returns>Returns a string that represents the confirmation number. </returns>
        public string GetConfirmationNumber()
        {
            return ConfirmationNumber;
        }
        /// <summary>
        /// Gets the custom fields
        /// </summary>
        /// <returns>Returns the dictionary of custom fields.</returns>
        public Dictionary<string, string> GetCustomFields()
        {
            return CustomFields;
        }
        /// <summary>
        /// Gets the currency code
        /// </summary>
        /// <returns>Returns a string that represents the currency code. </returns>
        public string GetCurrencyCode3d()
        {
            return CurrencyCode3d;
        }
        /// <summary>
        /// Gets the payment amount
        /// </summary>
        /// <returns>Returns a string that represents the payment amount. </returns>
        public string GetAmount()
        {
            return Amount;
        }
        /// <summary>
        /// Gets the 3-digit card CVV number
        /// </summary>
        /// <returns>Returns a string that represents the 3-digit card CVV number. </returns>
        public string GetCardCvvNumber()
        {
            return CardCvvNumber;
        }
        /// <summary>
        /// Gets the payment date
        /// </summary>
        /// <returns>Returns a string that represents the payment date. </returns>
        public string GetPaymentDate()
        {
            return PaymentDate;
        }

        public string GetPaymentScheduleType()
        {
            return PaymentScheduleType;
        }

        public string GetPaymentRequestDate()
        {
            return PaymentRequestDate;
        }
        /// <summary>
        /// Gets the payment amount type
        /// </summary>
        /// <returns>Returns a string that represents the payment amount type.</returns>
        public string GetPaymentAmountType()
        {
            return PaymentAmountType;
        }
        /// <summary>
        /// Gets the payment reference
        /// </summary>
        /// <returns>Returns a string that represents the payment reference. </returns>
        public string GetPaymentReference()
        {
            return PaymentReference;
        }
        /// <summary>
        /// Gets the payment settlement date
        /// </summary>
        /// <returns>Returns a string that represents the payment settlement date.</returns>
        public string GetExpectedPaymentSettlementDate()
        {
            return ExpectedPaymentSettlementDate;
        }

        public string GetPaymentEntryDate()
        {
            return PaymentEntryDate;
        }

        public string GetPaymentReturnDate()
        {
            return PaymentReturnDate;
        }
        /// <summary>
        /// Gets the return code
        /// </summary>
        /// <returns>Returns a string that represents the return code. </returns>
        public string GetReturnCode()
        {
            return ReturnCode;
        }
        /// <summary>
        /// Gets the comments
        /// </summary>
        /// <returns>Returns a string that represents comments. </returns>
        public string GetComments()
        {
            return Comments;
        }
        /// <summary>
        /// Gets the payment deleted status
        /// </summary>
        /// <returns>Returns a string that represents the payment deleted status (Y or N). </returns>
        public string GetDeleted()
        {
            return Deleted;
        }
        /// <summary>
        /// Gets the customer
        /// </summary>
        /// <returns>Returns the customer object for a payment.</returns>
        public Customer GetCustomer()
        {
            return this.Customer;
        }
        /// <summary>
        /// Gets the payment funding account
        /// </summary>
        /// <returns>Returns the funding account object for a payment.</returns>
        public FundingAccount GetFundingAccount()
        {
            return this.FundingAccount;
        }
        /// <summary>
        /// Gets the payment customer account
        /// </summary>
        /// <returns>Returns the customer account object for a payment.</returns>
        public CustomerAccount GetCustomerAccount()
        {
            return this.CustomerAccount;
        }

        public PaymentNetworkResponse GetPaymentNetworkResponse()
        {
            return this.PaymentNetworkResponse;
        }

        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }
        /// <summary>
        /// Gets the fee ID
        /// </summary>
        /// <returns>Returns a string that represents the fee ID. </returns>
        public string GetID_FEE()
        {
            return ID_FEE;
        }

        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }

        /// <summary>
        /// Only ID_FEE is set here; Id stays null. FundingAccount's constructor, by contrast,
        /// copies its id into both fields.
        /// </summary>
        public FeePayment(string iDFEE = null)
        {
            this.ID_FEE = iDFEE;
        }

        // Wrapper methods
        public FeePayment ForClient(string clientKey)
        {
            // The base call's return value is dropped and this is returned, so a chain keeps the
            // FeePayment type instead of Base.
            base.ForClient(clientKey);
            return this;
        }

        /// <summary>
        /// Returns this for the same reason as ForClient, so chained calls keep the FeePayment
        /// type.
        /// </summary>
        public FeePayment VideChannel(string channel)
        {
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object details
        /// </summary>
        /// <param name="paymentAmountType"></param>
        /// <param name="amount"></param>
        /// <param name="paymentDate"></param>
        /// <param name="paymentRequestDate"></param>
        /// <param name="cardCvvNumber"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FeePayment WithDetails(string paymentAmountType, string amount, string paymentDate, string paymentRequestDate, string cardCvvNumber)
        {
            PaymentAmountType = paymentAmountType;
            Amount = amount;
            PaymentDate = paymentDate;
            PaymentRequestDate = paymentRequestDate;
            CardCvvNumber = cardCvvNumber;

            return this;
        }

        /// <summary>
        /// A wrapper method to set the fee payment funding account attributes.
        /// </summary>
        /// <param name="fundingAccount"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment FromAccount(FundingAccount fundingAccount)
        {
            this.FundingAccount = fundingAccount;
            return this;
        }

        /// <summary>
        /// A wrapper method to set the fee payment customer account.
        /// </summary>
        /// <param name="customerAccount"></param>
        /// <returns></returns>
        public FeePayment ToAccount(CustomerAccount customerAccount)
        {
            this.CustomerAccount = customerAccount;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object payment reference attribute.
        /// </summary>
        /// <param name="paymentReference"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment WithReference(string paymentReference)
        {
            this.PaymentReference = paymentReference;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object status attribute.
        /// </summary>
        /// <param name="status"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment WithStatus(string status)
        {
            Status = status;
            return this;
        }
        /// <summary>
        /// A wrapper method that sets the data object custom field attribute.
        /// </summary>
        /// <param name="customFields"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment WithCustomFields(Dictionary<string, string> customFields)
        {
            CustomFields = customFields;
            return this;
        }
        /// <summary>
        /// A wrapper method that sets the data object comments attribute.
        /// </summary>
        /// <param name="comments"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment WithMemo(string comments)
        {
            Comments = comments;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object fee object attribute.
        /// </summary>
        /// <param name="fee"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment WithFee(Fee fee)
        {
            this.Fee = fee;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object customer ID attribute.
        /// </summary>
        /// <param name="iDCUSTOMER"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together. </returns>
        public FeePayment ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        /// <summary>
        /// Uses base.RequestedBy. The name only labels the intended operation; the requestor is
        /// stored the same way whatever call follows.
        /// </summary>
        public FeePayment RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        //API methods
        /// <summary>
        /// A method for retrieving a fee payment.
        /// This method call the appropriate fee payment handler method to retrieve a fee payment by the fee payment id
        /// after setting invocation context. 
        /// On success returns a data object for a fee payment; otherwise an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FeePayment Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            // The context is applied to this object before the handler runs, so the handler reads
            // keys, channel and requestor from it.
            try
            {
                this.WithContext(invocation_context, live_mode, api_end_point);

                RetrieveFeePaymentHandler _handler = new RetrieveFeePaymentHandler();
                // The handler's result is returned as is. It may be a different object from this,
                // so read the returned value rather than relying on this being updated.
                return _handler.Process(this);
            }
            catch (ApiException _exc)
            {
                // HTTP-level failures are turned into LandefenApiException using the response
                // details. This catch must stay before the general one or it would never run.
                throw LandefenApiException.ConstructFromHttpResponse(_exc);
            }
            catch (Exception _e)
            {
                // Any other failure, including one inside WithContext, is wrapped with response
                // code 0. Callers therefore only ever see LandefenApiException.
                throw new LandefenApiException(_e.Message, 0, _e);
            }
        }

        /// <summary>
        /// Yields this object, the only item.
        /// </summary>
        public IEnumerator<FeePayment> GetEnumerator()
        {
            yield return this;
        }
    }
}
