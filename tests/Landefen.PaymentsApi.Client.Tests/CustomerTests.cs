/*
 * Exercises the customer wrapper for create, read, partial update and paged search, then calls the
 * same service through the ICustomerApi/CustomerApi interface with async calls. Each test creates
 * its own customers through the shared ServiceFixture and checks both the HTTP status and the
 * fields of the reply. Enumerator checks on the wrappers and on a fresh ResourceAudit go through
 * the fixture's EnumeratesItself helper.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Landefen.PaymentsApi.Client.Api;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.PaymentsApi.Client.Tests
{
    /// <summary>
    /// Shares the single ServiceFixture with the other classes in this collection, and tests in the
    /// collection do not run in parallel.
    /// </summary>
    [Collection(ServiceCollection.Name)]
    public class CustomerTests
    {
        private readonly ServiceFixture service;

        public CustomerTests(ServiceFixture service)
        {
            this.service = service;
        }

        private InvocationContext Context() => service.Context();

        [Fact]
        public void CreateCustomerWithAccountsReturnsIdsAndTheAccounts()
        {
            // The reference passed in is returned as customer_reference, and the customer is
            // created with exactly one account.
            Customer created = service.NewCustomer("ref-create");

            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(created.GetId()));
            Assert.Equal("/customers/" + created.GetId(), created.GetUrl());
            Assert.Equal("Ana", created.GetFirstName());
            Assert.Equal("ref-create", created.GetCustomerReference());
            List<CustomerAccount> accounts = created.GetCustomerAccounts().GetList();
            Assert.Single(accounts);
            Assert.False(string.IsNullOrEmpty(accounts[0].GetId()));
            Assert.Equal("4111111111111111", accounts[0].GetAccountNumber());
            ServiceFixture.EnumeratesItself(created, created.GetEnumerator());
            ServiceFixture.EnumeratesItself(created.GetCustomerAccounts(), created.GetCustomerAccounts().GetEnumerator());
            ServiceFixture.EnumeratesItself(accounts[0], accounts[0].GetEnumerator());
            // A ResourceAudit built without a request is also checked with the same enumerator
            // helper.
            var audit = new ResourceAudit();
            ServiceFixture.EnumeratesItself(audit, audit.GetEnumerator());
        }

        [Fact]
        public void GetCustomerReturnsTheStoredCustomer()
        {
            Customer created = service.NewCustomer();

            Customer read = new Customer(created.GetId()).Get(Context(), null, service.BasePath);

            Assert.Equal(200, read.GetHttpStatusCode());
            Assert.Equal(created.GetId(), read.GetId());
            Assert.Equal("Perez", read.GetLastName());
            Assert.Equal("1990-04-02", read.GetDateOfBirth());
            Assert.Equal(created.GetCustomerAccounts().GetList()[0].GetId(),
                read.GetCustomerAccounts().GetList()[0].GetId());
        }

        [Fact]
        public void UpdateCustomerChangesTheSentFieldsAndKeepsTheOthers()
        {
            Customer created = service.NewCustomer();

            // Only email and mobile phone are given to WithContactInfo, with nulls for the rest.
            // The first name, which is not sent, must stay "Ana".
            Customer updated = new Customer(created.GetId())
                .WithContactInfo("new@example.com", null, null, "555-0100")
                .WithMemo("moved")
                .Update(Context(), null, service.BasePath);

            Assert.Equal(200, updated.GetHttpStatusCode());
            Assert.Equal("new@example.com", updated.GetEmail());
            Assert.Equal("555-0100", updated.GetMobilePhone());
            Assert.Equal("moved", updated.GetComments());
            Assert.Equal("Ana", updated.GetFirstName());
            // Reading the customer again shows that the update was stored and was not only
            // returned in the reply.
            Customer read = new Customer(created.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal("new@example.com", read.GetEmail());
        }

        [Fact]
        public void SearchCustomersThenGetTheNextPage()
        {
            // A new Guid as the reference makes the filter match only the three customers created
            // here, even though other tests add customers to the same service.
            string reference = Guid.NewGuid().ToString();
            string first = service.NewCustomer(reference).GetId();
            string second = service.NewCustomer(reference).GetId();
            string third = service.NewCustomer(reference).GetId();

            // page_size 2 out of three matches returns the first two in creation order, with
            // has_more_results "true".
            Customers page1 = new Customers()
                .FindBy(ServiceFixture.Filters(("customer_reference", reference), ("page_size", "2")))
                .Get(Context(), null, service.BasePath);

            Assert.Equal(200, page1.GetHttpStatusCode());
            Assert.Equal("3", page1.GetTotalResultsCount());
            Assert.Equal("true", page1.GetHasMoreResults());
            Assert.Equal(new[] { first, second }, page1.GetList().ConvertAll(c => c.GetId()));

            // from_index 3 with page_size 2 asks for the slice 3..4, but only one result is left.
            // to_index therefore comes back as 3 (from 3 plus 1 item minus 1), and
            // has_more_results is "false".
            Customers page2 = new Customers()
                .FindBy(ServiceFixture.Filters(("query_id", page1.GetQueryId()), ("page_size", "2"), ("from_index", "3")))
                .GetPage(Context(), null, service.BasePath);

            Assert.Equal(200, page2.GetHttpStatusCode());
            Assert.Equal(new[] { third }, page2.GetList().ConvertAll(c => c.GetId()));
            Assert.Equal("3", page2.GetFromIndex());
            Assert.Equal("3", page2.GetToIndex());
            Assert.Equal("false", page2.GetHasMoreResults());
            ServiceFixture.EnumeratesItself(page2, page2.GetEnumerator());
        }

        [Fact]
        public async Task GetCustomerAsyncThroughTheApiInterface()
        {
            string id = service.NewCustomer().GetId();
            // The generated API does not go through the fixture's Context(), so its Configuration
            // is given the fixture's base path and signing key directly.
            var conf = new Configuration { BasePath = service.BasePath, ClientSigKey = ServiceFixture.Secret };
            ICustomerApi api = new CustomerApi(conf);

            // Each call gets a current round-trip ("o") UTC timestamp and a new Guid, and the
            // customer id is the last argument.
            ApiResponse<CustomerResponse> response = await api.GetCustomerAsyncWithHttpInfo("web", "tests",
                "landefen_payments", DateTime.UtcNow.ToString("o"), Guid.NewGuid().ToString(), "user-1", "payer", id);
            CustomerResponse customer = await api.GetCustomerAsync("web", "tests",
                "landefen_payments", DateTime.UtcNow.ToString("o"), Guid.NewGuid().ToString(), "user-1", "payer", id);

            // The WithHttpInfo variant exposes the status and the model, while the plain call
            // returns only the model. TotalResultsCount is "1" because NewCustomer creates one
            // account.
            Assert.Equal(200, response.StatusCode);
            Assert.Equal(id, response.Data.Id);
            Assert.Equal("Ana", customer.FirstName);
            Assert.Equal("1", customer.CustomerAccounts.TotalResultsCount);
        }
    }
}
