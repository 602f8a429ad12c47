using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.PaymentsApi.Client.Tests
{
    /// <summary>
    /// Joining this xUnit collection gives every class in it the same ServiceFixture instance and
    /// keeps those classes from running in parallel.
    /// </summary>
    [Collection(ServiceCollection.Name)]
    public class AccountTests
    {
        private readonly ServiceFixture service;

        public AccountTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Each request gets its own InvocationContext from the fixture instead of reusing one.
        /// </summary>
        private InvocationContext Context() => service.Context();

        [Fact]
        public void RenewCustomerAccountThenGetItBack()
        {
            // The create reply already lists the customer's accounts, so the account id is taken
            // from it without a separate lookup.
            Customer customer = service.NewCustomer();
            string accountId = customer.GetCustomerAccounts().GetList()[0].GetId();

            // Renew keeps the account id and replaces the details and balances. The assertions
            // below check that the id comes back unchanged along with the new nickname and current
            // balance.
            CustomerAccount renewed = new CustomerAccount(accountId)
                .WithDetails("Ana Perez", "Renewed card", "4111111111111111", "30.00", "5.00", "2027-02-15", "2027-01-31")
                .WithBalances("120.00", "90.00")
                .ForCustomer(customer.GetId())
                .Renew(Context(), null, service.BasePath);

            Assert.Equal(200, renewed.GetHttpStatusCode());
            Assert.Equal(accountId, renewed.GetId());
            Assert.Equal("Renewed card", renewed.GetNickname());
            Assert.Equal("120.00", renewed.GetCurrentBalance());

            // A separate Get shows that the renewed values were stored and were not only echoed in
            // the Renew reply.
            CustomerAccount read = new CustomerAccount(accountId)
                .ForCustomer(customer.GetId())
                .Get(Context(), null, service.BasePath);

            Assert.Equal(200, read.GetHttpStatusCode());
            Assert.Equal(accountId, read.GetId());
            Assert.Equal("30.00", read.GetMinimumPaymentDue());
            Assert.Equal("2027-02-15", read.GetPaymentDueDate());
        }

        [Fact]
        public void SearchCustomerAccountsThenGetTheNextPage()
        {
            // The customer is created with two accounts, and both ids are read back from the
            // create reply in list order.
            Customer customer = service.NewCustomer(null, 2);
            string first = customer.GetCustomerAccounts().GetList()[0].GetId();
            string second = customer.GetCustomerAccounts().GetList()[1].GetId();

            // With page_size 1 and two matching accounts, the first page holds only the first
            // account, reports a total of "2" and has_more_results "true". Every count comes back
            // as a string.
            CustomerAccounts page1 = new CustomerAccounts()
                .ForCustomer(customer.GetId())
                .FindBy(ServiceFixture.Filters(("page_size", "1")))
                .Get(Context(), null, service.BasePath);

            Assert.Equal(200, page1.GetHttpStatusCode());
            Assert.Equal("2", page1.GetTotalResultsCount());
            Assert.Equal("true", page1.GetHasMoreResults());
            Assert.Equal(first, Assert.Single(page1.GetList()).GetId());

            // GetPage reads the stored search by query_id instead of searching again. from_index 2
            // with page_size 1 is the slice 2..2, which ends at the last result, so
            // has_more_results is "false".
            CustomerAccounts page2 = new CustomerAccounts()
                .ForCustomer(customer.GetId())
                .FindBy(ServiceFixture.Filters(("query_id", page1.GetQueryId()), ("page_size", "1"), ("from_index", "2")))
                .GetPage(Context(), null, service.BasePath);

            Assert.Equal(200, page2.GetHttpStatusCode());
            Assert.Equal(second, Assert.Single(page2.GetList()).GetId());
            Assert.Equal("false", page2.GetHasMoreResults());
        }

        [Fact]
        public void FundingAccountLifecycleCreateGetUpdateReplaceDelete()
        {
            string customerId = service.NewCustomer().GetId();

            // Creation answers 201, and the url nests the new account under its customer.
            FundingAccount created = service.NewFundingAccount(customerId);
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(created.GetId()));
            Assert.Equal("/customers/" + customerId + "/funding_accounts/" + created.GetId(), created.GetUrl());
            string id = created.GetId();

            FundingAccount read = new FundingAccount(id).ForCustomer(customerId).Get(Context(), null, service.BasePath);
            Assert.Equal(200, read.GetHttpStatusCode());
            // These numbers are the values the fixture's NewFundingAccount sends.
            Assert.Equal("000123456789", read.GetAccountNumber());
            Assert.Equal("021000021", read.GetAbaRoutingNumber());
            ServiceFixture.EnumeratesItself(read, read.GetEnumerator());

            // Update sends only the memo. The reply shows it as comments while the nickname stays
            // "Checking", so fields left out of an update keep their stored values.
            FundingAccount updated = new FundingAccount(id)
                .WithMemo("primary")
                .ForCustomer(customerId)
                .Update(Context(), null, service.BasePath);
            Assert.Equal(200, updated.GetHttpStatusCode());
            Assert.Equal("primary", updated.GetComments());
            Assert.Equal("Checking", updated.GetNickname());

            // Replace sends a full body without a memo. comments becoming null shows that a
            // replace drops any field it does not send, while the id stays the same.
            FundingAccount replaced = new FundingAccount(id)
                .WithDetails("Ana Perez", "Savings", "000987654321", "SAVINGS", "021000021", null, null, "PERSONAL")
                .ForCustomer(customerId)
                .Replace(Context(), null, service.BasePath);
            Assert.Equal(200, replaced.GetHttpStatusCode());
            Assert.Equal(id, replaced.GetId());
            Assert.Equal("000987654321", replaced.GetAccountNumber());
            Assert.Null(replaced.GetComments());

            // Delete answers 200 with deleted "Y". A later Get then fails with a
            // LandefenApiException whose code is 404.
            FundingAccount deleted = new FundingAccount(id).ForCustomer(customerId).Delete(Context(), null, service.BasePath);
            Assert.Equal(200, deleted.GetHttpStatusCode());
            Assert.Equal(id, deleted.GetId());
            Assert.Equal("Y", deleted.GetDeleted());

            var gone = Assert.Throws<LandefenApiException>(() =>
                new FundingAccount(id).ForCustomer(customerId).Get(Context(), null, service.BasePath));
            Assert.Equal(404, gone.GetCode());
        }

        [Fact]
        public void SearchFundingAccountsThenGetTheNextPage()
        {
            string customerId = service.NewCustomer().GetId();
            // Both accounts carry the fixture's default account number, so the account_number
            // filter below matches both and the total is "2".
            string first = service.NewFundingAccount(customerId).GetId();
            string second = service.NewFundingAccount(customerId).GetId();

            FundingAccounts page1 = new FundingAccounts()
                .ForCustomer(customerId)
                .FindBy(ServiceFixture.Filters(("account_number", "000123456789"), ("page_size", "1")))
                .Get(Context(), null, service.BasePath);

            Assert.Equal(200, page1.GetHttpStatusCode());
            Assert.Equal("2", page1.GetTotalResultsCount());
            Assert.Equal(first, Assert.Single(page1.GetList()).GetId());

            FundingAccounts page2 = new FundingAccounts()
                .ForCustomer(customerId)
                .FindBy(ServiceFixture.Filters(("query_id", page1.GetQueryId()), ("page_size", "1"), ("from_index", "2")))
                .GetPage(Context(), null, service.BasePath);

            // from_index is checked as the string "2", the index of the first item on this page.
            Assert.Equal(200, page2.GetHttpStatusCode());
            Assert.Equal(second, Assert.Single(page2.GetList()).GetId());
            Assert.Equal("2", page2.GetFromIndex());
            ServiceFixture.EnumeratesItself(page2, page2.GetEnumerator());
        }
    }
}
