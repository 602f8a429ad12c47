/*
 * Shared xUnit collection fixture that starts one service host on a free loopback port and exposes
 * its BasePath to every test class in the collection. Context builds the signed caller context the
 * tests use. NewCustomer, NewFundingAccount and NewPayment create records with fixed values, which
 * the tests then assert on. Filters and EnumeratesItself are static helpers for building filter
 * maps and checking wrapper enumeration. Dispose stops and disposes the host after the
 * collection's tests are done.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Landefen.PaymentsApi.Client.Wrappers;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Landefen.PaymentsApi.Client.Tests
{
    /// <summary>
    /// Starts the stand-in payments service once for all test classes, on 127.0.0.1 and a free
    /// port, with a secret that every request must be signed with.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public const string Secret = "test-secret";

        private readonly WebApplication app;

        public string BasePath { get; }

        public ServiceFixture()
        {
            // A port is picked the same way as in RulesTests: bind to port 0, read the port the
            // system chose, then release it for the host to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BasePath = "http://127.0.0.1:" + port;
            // The running host is kept so that Dispose can stop it.
            app = PaymentsService.PaymentsServiceHost.Start(BasePath, Secret);
        }

        /// <summary>A fresh context as a caller makes one (see examples/QuickStart).</summary>
        public InvocationContext Context(string secret = Secret)
        {
            // Defaults to the secret the host was started with; tests pass another value, or null,
            // to provoke a 401.
            var context = new InvocationContext(secret, Guid.NewGuid().ToString(), null);
            context.SetClientKey("tests");
            context.SetChannel("web");
            context.SetRequestor("user-1");
            context.SetRequestorType("payer");
            return context;
        }

        /// <summary>Creates a customer holding customer accounts 411111111111111N (N = 1..accounts).</summary>
        public Customer NewCustomer(string reference = null, int accounts = 1)
        {
            var list = new List<CustomerAccount>();
            // Account numbers are the fixed prefix plus n, e.g. n = 1 gives "4111111111111111";
            // with accounts = 0 the list is empty, and the helpers below that index the first
            // account would throw.
            for (int n = 1; n <= accounts; n++)
                list.Add(new CustomerAccount()
                    .WithDetails("Ana Perez", "Card " + n, "411111111111111" + n, "25.00", "0.00", "2027-01-15", "2026-12-31"));
            return new Customer()
                .WithDetails("Ana", "Perez", null, "1990-04-02", "123456789", "F", "ana@example.com")
                .WithReference(reference ?? Guid.NewGuid().ToString())
                .WithAccounts(new CustomerAccounts().SetList(list))
                .Create(Context(), null, BasePath);
        }

        /// <summary>Creates a funding account under the customer.</summary>
        public FundingAccount NewFundingAccount(string customerId, string status = null)
        {
            return new FundingAccount()
                .WithDetails("Ana Perez", "Checking", "000123456789", "CHECKING", "021000021", null, null, "PERSONAL")
                .WithStatus(status)
                .ForCustomer(customerId)
                .Create(Context(), null, BasePath);
        }

        /// <summary>Creates a payment with a fee from the funding account to the customer's account.</summary>
        public Payment NewPayment(Customer customer, string fundingAccountId, string status = null)
        {
            return new Payment()
                .WithDetails("OTHER", "100.00", "2026-12-20", "2026-12-13", null)
                .FromAccount(new FundingAccount(fundingAccountId))
                .ToAccount(new CustomerAccount(customer.GetCustomerAccounts().GetList()[0].GetId()))
                .WithFee(new Fee("2.50"))
                .WithStatus(status)
                .ForCustomer(customer.GetId())
                .Create(Context(), null, BasePath);
        }

        public static MultiMap<string> Filters(params (string Key, string Value)[] entries)
        {
            var map = new MultiMap<string>();
            // Each entry is added in turn, so a repeated key keeps all its values in order; how
            // the service treats the repeats is what RulesTests checks.
            foreach (var (key, value) in entries) map.Add(key, value);
            return map;
        }

        /// <summary>Asserts that a wrapper enumerates as itself, its only item.</summary>
        public static void EnumeratesItself<T>(T item, IEnumerator<T> items) where T : class
        {
            // Exactly one item, and that item must be the very same instance, not an equal copy.
            Assert.True(items.MoveNext());
            Assert.Same(item, items.Current);
            Assert.False(items.MoveNext());
        }

        public void Dispose()
        {
            // IDisposable.Dispose is synchronous, so the host's asynchronous stop and dispose are
            // waited on in order here.
            app.StopAsync().GetAwaiter().GetResult();
            app.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// The constant ties this definition to the Collection attributes on the test classes, which is
    /// how xUnit hands them the shared fixture.
    /// </summary>
    [CollectionDefinition(Name)]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
        public const string Name = "payments service";
    }
}
