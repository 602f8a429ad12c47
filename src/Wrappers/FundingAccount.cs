using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Data object for one funding account, with chained setters and create, read, update, replace
    /// and delete calls. Each call goes through its own handler.
    /// </summary>
    [DataContract]
    public class FundingAccount : Base
    {
        /// <summary>
        /// DataMember names are the JSON keys on the wire; change a Name only together with the
        /// service contract.
        /// </summary>
        [DataMember(Name = "account_holder_name")]
        public string AccountHolderName;

        [DataMember(Name = "nickname")]
        public string Nickname;

        [DataMember(Name = "address")]
        public Address Address;

        [DataMember(Name = "account_number")]
        public string AccountNumber;

        [DataMember(Name = "aba_routing_number")]
        public string AbaRoutingNumber;

        [DataMember(Name = "issuer_name")]
        public string IssuerName;

        [DataMember(Name = "currency_code3d")]
        public string CurrencyCode3d;

        /// <summary>
        /// Kept as a string and sent unchanged, so this class does not check the date format.
        /// </summary>
        [DataMember(Name = "expiry_date")]
        public string ExpiryDate;

        [DataMember(Name = "account_holder_type")]
        public string AccountHolderType;

        /// <summary>
        /// Stored by reference in WithCustomFields, so the caller and this object share the same
        /// dictionary.
        /// </summary>
        [DataMember(Name = "custom_fields")]
        public Dictionary<string, string> CustomFields;

        [DataMember(Name = "account_subtype")]
        public string AccountSubtype;

        /// <summary>
        /// Filled by the constructor from ID_FUNDING_ACCOUNT, so new FundingAccount("x") sends both
        /// "id" and "ID_FUNDING_ACCOUNT" as "x".
        /// </summary>
        [DataMember(Name = "id")]
        public string Id;

        [DataMember(Name = "url")]
        public string Url;

        [DataMember(Name = "ach_eligible_flag")]
        public string AchEligibleFlag;

        [DataMember(Name = "atm_eligible_flag")]
        public string AtmEligibleFlag;

        /// <summary>
        /// Set through WithDetails and serialized under "card_cvv_number" with the other fields.
        /// </summary>
        [DataMember(Name = "card_cvv_number")]
        public string CardCvvNumber;

        [DataMember(Name = "account_type")]
        public string AccountType;

        [DataMember(Name = "status")]
        public string Status;

        [DataMember(Name = "comments")]
        public string Comments;

        [DataMember(Name = "deleted")]
        public string Deleted;

        [DataMember(Name = "audit_info")]
        public AuditInfo AuditInfo;

        [DataMember(Name = "ID_CUSTOMER")]
        public string ID_CUSTOMER;

        /// <summary>
        /// The constructor sets this key. Assigning it later does not update Id, so the two can
        /// drift apart.
        /// </summary>
        [DataMember(Name = "ID_FUNDING_ACCOUNT")]
        public string ID_FUNDING_ACCOUNT;
        /// <summary>
        /// Gets the funding account holder name
        /// </summary>
        /// <returns>Returns a string that represents the funding account holder name. </returns>
        public string GetAccountHolderName()
        {
            return AccountHolderName;
        }
        /// <summary>
        /// Gets the nickname
        /// </summary>
        /// <returns>Returns a string that represents the funding account nickname. </returns>
        public string GetNickname()
        {
            return Nickname;
        }
        /// <summary>
        /// Gets the funding account address
        /// </summary>
        /// <returns>Returns the address object for a funding account.</returns>
        public Address GetAddress()
        {
            return this.Address;
        }
        /// <summary>
        /// Gets the funding account number
        /// </summary>
        /// <returns>Returns a string that represents the funding account number. </returns>
        public string GetAccountNumber()
        {
            return AccountNumber;
        }
        /// <summary>
        /// Gets the funding account ABA routing number
        /// </summary>
        /// <returns>Returns a string that represents the ABA routing number for a funding account. </returns>
        public string GetAbaRoutingNumber()
        {
            return AbaRoutingNumber;
        }
        /// <summary>
        /// Gets the funding account issuer name
        /// </summary>
        /// <returns>Returns a string that represents the funding account issuer name. </returns>
        public string GetIssuerName()
        {
            return IssuerName;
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
        /// Gets the funding account expiry date
        /// </summary>
        /// <returns>Returns a string that represents a funding account expiry date in YYYY-MM-DD format. </returns>
        public string GetExpiryDate()
        {
            return ExpiryDate;
        }
        /// <summary>
        /// Gets the funding account holder type
        /// </summary>
        /// <returns>Returns a string that represents the funding account holder type. </returns>
        public string GetAccountHolderType()
        {
            return AccountHolderType;
        }
        /// <summary>
        /// Gets the funding account custom fields
        /// </summary>
        /// <returns>Returns the dictionary of custom fields</returns>
        public Dictionary<string, string> GetCustomFields()
        {
            return CustomFields;
        }
        /// <summary>
        /// Gets the funding account subtype
        /// </summary>
        /// <returns>Returns a string that represents the funding account subtype. </returns>
        public string GetAccountSubtype()
        {
            return AccountSubtype;
        }
        /// <summary>
        /// Gets the funding account identifier
        /// </summary>
        /// <returns>Returns a string that represents the funding account identifier. </returns>
        public string GetId()
        {
            return Id;
        }
        /// <summary>
        /// Gets the funding account URL
        /// </summary>
        /// <returns>Returns a string that represents the funding account URL. </returns>
        public string GetUrl()
        {
            return Url;
        }
        /// <summary>
        /// Gets the account ACH eligible flag
        /// </summary>
        /// <returns>Returns a string that represents whether the account is eligible for ACH transfers (Y or N). </returns>
        public string GetAchEligibleFlag()
        {
            return AchEligibleFlag;
        }
        /// <summary>
        /// Gets the account ATM eligible flag
        /// </summary>
        /// <returns>Returns a string that represents whether the account can receive and send money to and from an ATM (Y or N). </returns>
        public string GetAtmEligibleFlag()
        {
            return AtmEligibleFlag;
        }
        /// <summary>
        /// Gets the 3-digit card CVV number
        /// </summary>
        /// <returns>Returns a string that represents the 3-digit card CVV number for the funding account. </returns>
        public string GetCardCvvNumber()
        {
            return CardCvvNumber;
        }
        /// <summary>
        /// Gets the funding account type
        /// </summary>
        /// <returns>Returns a string that represents the funding account type. </returns>
        public string GetAccountType()
        {
            return AccountType;
        }

        public string GetStatus()
        {
            return Status;
        }

        public string GetComments()
        {
            return Comments;
        }
        /// <summary>
        /// Gets the funding account deleted status
        /// </summary>
        /// <returns>Returns a string that represents the funding account deleted status (Y or N). </returns>
        public string GetDeleted()
        {
            return Deleted;
        }
        /// <summary>
        /// Gets the funding account audit information
        /// </summary>
        /// <returns>Returns the audit information object for a funding account. </returns>
        public AuditInfo GetAuditInfo()
        {
            return this.AuditInfo;
        }

        public string GetID_CUSTOMER()
        {
            return ID_CUSTOMER;
        }
        /// <summary>
        /// Gets the funding account ID
        /// </summary>
        /// <returns>Returns a string that represents the funding account ID. </returns>
        public string GetID_FUNDING_ACCOUNT()
        {
            return ID_FUNDING_ACCOUNT;
        }

        /// <summary>
        /// Called with no argument, both ids are null. That is the expected state before Create.
        /// </summary>
        public FundingAccount(string iDFUNDINGACCOUNT = null)
        {
            this.ID_FUNDING_ACCOUNT = iDFUNDINGACCOUNT;
            // Copied once here, so only the constructor keeps Id and ID_FUNDING_ACCOUNT equal.
            this.Id = ID_FUNDING_ACCOUNT;
        }

        // Wrapper methods
        public FundingAccount ForClient(string clientKey)
        {
            // Returns this instead of Base so the chain keeps FundingAccount methods.
            base.ForClient(clientKey);
            return this;
        }

        public FundingAccount VideChannel(string channel)
        {
            // Returns this for the same reason as ForClient, so the chain keeps its FundingAccount
            // type.
            base.VideChannel(channel);
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object details
        /// </summary>
        /// <param name="accountHolderName"></param>
        /// <param name="nickname"></param>
        /// <param name="accountNumber"></param>
        /// <param name="accountSubtype"></param>
        /// <param name="abaRoutingNumber"></param>
        /// <param name="cardCvvNumber"></param>
        /// <param name="expiryDate"></param>
        /// <param name="accountHolderType"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount WithDetails(string accountHolderName, string nickname, string accountNumber, string accountSubtype, string abaRoutingNumber, string cardCvvNumber, string expiryDate, string accountHolderType)
        {
            this.AccountHolderName = accountHolderName;
            this.Nickname = nickname;
            this.AccountNumber = accountNumber;
            this.AccountSubtype = accountSubtype;
            this.AbaRoutingNumber = abaRoutingNumber;
            this.CardCvvNumber = cardCvvNumber;
            this.ExpiryDate = expiryDate;
            this.AccountHolderType = accountHolderType;

            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object status attribute.
        /// </summary>
        /// <param name="status"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount WithStatus(string status)
        {
            this.Status = status;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object address attribute.
        /// </summary>
        /// <param name="address"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount WithAddress(Address address)
        {
            this.Address =  address;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object customer fields attribute.
        /// </summary>
        /// <param name="customFields"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount WithCustomFields(Dictionary<string, string> customFields)
        {
            this.CustomFields = customFields;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object comments attribute.
        /// </summary>
        /// <param name="comments"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount WithMemo(string comments)
        {
            this.Comments =  comments;
            return this;
        }

        /// <summary>
        /// A wrapper method that sets the data object ID of a customer to which funding account belongs to.
        /// </summary>
        /// <param name="iDCUSTOMER"></param>
        /// <returns>Returns a reference to the updated data object so that method calls can be chained together.</returns>
        public FundingAccount ForCustomer(string iDCUSTOMER)
        {
            this.ID_CUSTOMER = iDCUSTOMER;
            return this;
        }

        /// <summary>
        /// CreatedBy, DeletedBy, ReplacedBy, RetrievedBy and UpdatedBy all make the same base call.
        /// The name does not change what is stored.
        /// </summary>
        public FundingAccount CreatedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public FundingAccount DeletedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public FundingAccount ReplacedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public FundingAccount RetrievedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        public FundingAccount UpdatedBy(string requestor, string requestorType)
        {
            base.RequestedBy(requestor, requestorType);
            return this;
        }

        //API methods
        /// <summary>
        /// A method for creating a funding account.
        /// This method sets up and call the appropriate funding account handler
        /// method to create a funding account on the customer account. 
        /// On success returns a data object for the newly created funding account; otherwise an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccount Create(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context must be applied before the handler is built and run, because the
                // handler reads it from this object.
                this.WithContext(invocation_context, live_mode, api_end_point);

                CreateFundingAccountHandler _handler = new CreateFundingAccountHandler();
                // The return value comes from the handler and may not be this instance. Use it for
                // the server-assigned id and url.
                return _handler.Process(this);
            }
            catch (ApiException _exc)
            {
                // HTTP failures become LandefenApiException carrying the response details. This
                // catch must stay ahead of the general Exception catch.
                throw LandefenApiException.ConstructFromHttpResponse(_exc);
            }
            catch (Exception _e)
            {
                // Every other failure is wrapped with code 0, so callers catch a single exception
                // type.
                throw new LandefenApiException(_e.Message, 0, _e);
            }
        }

        /// <summary>
        /// A method for deleting a funding account.
        /// This method call the appropriate funding account handler method to delete and retrieve deleted 
        /// funding accounts by the funding account id after setting invocation context. 
        /// On success returns a data object for the funding account with deleted attribute = Y;
        /// otherwise an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccount Delete(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // Apply the context first; the delete handler takes its identity and keys from
                // this object.
                this.WithContext(invocation_context, live_mode, api_end_point);

                DeleteFundingAccountHandler _handler = new DeleteFundingAccountHandler();
                // On success the result is the record with deleted set to "Y". The data is not
                // removed from the returned object.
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
        /// A method for replacing a funding account.
        /// This method call the appropriate funding account handler method to replace and retrieve deleted 
        /// funding accounts by the funding account id after setting invocation context. 
        /// On success returns a data object for the funding account with updated details;
        /// otherwise an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccount Replace(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The replace handler sends this object's current fields, so any field left null
                // goes out as null.
                this.WithContext(invocation_context, live_mode, api_end_point);

                ReplaceFundingAccountHandler _handler = new ReplaceFundingAccountHandler();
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
        /// A method for retrieving a funding account.
        /// This method call the appropriate funding account handler method to retrieve 
        /// a funding account by the funding account id after setting invocation context. 
        /// On success returns a data object of the funding account;
        /// otherwise an LandefenApiException is thrown. 
        /// The status of the operation can be examined via {@link LandefenApiException} via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccount Get(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // The context is set before retrieval; only the id fields need to be filled
                // beforehand.
                this.WithContext(invocation_context, live_mode, api_end_point);

                RetrieveFundingAccountHandler _handler = new RetrieveFundingAccountHandler();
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
        /// A method for updating a funding account.
        /// This method call the appropriate funding account handler method to update 
        /// funding accounts with the case-sensitive funding account id from route 
        /// after setting the invocation context. 
        /// On success returns a data object of the funding account with updated details;
        /// otherwise an LandefenApiException is thrown. The status of the operation can
        /// be examined via {@link LandefenApiException} 
        /// via getResponseCodes()/getResponseText() methods
        /// </summary>
        /// <param name="invocation_context"></param>
        /// <param name="live_mode"></param>
        /// <param name="api_end_point"></param>
        /// <returns></returns>
        /// <exception cref="LandefenApiException">if fails to make API call</exception>
        public FundingAccount Update(InvocationContext invocation_context, string live_mode = null, string api_end_point = null)
        {
            try
            {
                // Same order as the other calls: context first, then the handler sends this
                // object.
                this.WithContext(invocation_context, live_mode, api_end_point);

                UpdateFundingAccountHandler _handler = new UpdateFundingAccountHandler();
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
        public IEnumerator<FundingAccount> GetEnumerator()
        {
            yield return this;
        }
    }
}
