/*
 * Tests of the client's error handling and of what it carries through the invocation context.
 * Calls missing a required id are aimed at a port where nothing listens. A 400 there, with no
 * parsed errors, shows the client refused the call before sending anything. Other tests hit the
 * fixture's service for 404 and 401 replies, with their parsed error lists and raw text. The
 * remaining tests check how repeated filter keys are sent, and that overrides and headers come
 * back in the response's context.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.PaymentsApi.Client.Tests
{
    [Collection(ServiceCollection.Name)]
    public class RulesTests
    {
        private readonly ServiceFixture service;

        public RulesTests(ServiceFixture service)
        {
            this.service = service;
        }

        private InvocationContext Context() => service.Context();

        /// <summary>A base path where nothing listens: a call that sent a request would fail with code 0.</summary>
        private static string NoService()
        {
            // Port 0 lets the operating system choose a free port; stopping the listener right
            // away leaves that port with nothing answering on it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        [Theory]
        [InlineData("customer without ID_CUSTOMER")]
        [InlineData("funding account without ID_CUSTOMER")]
        [InlineData("payment without ID_PAYMENT")]
        [InlineData("refund without ID_PAYMENT")]
        [InlineData("customer accounts without ID_CUSTOMER")]
        [InlineData("fee payment with empty ID_FEE")]
        public void MissingRequiredIdGives400BeforeAnyRequest(string call)
        {
            string nowhere = NoService();
            // Each case label selects one call that lacks a required id; the default arm is the
            // fee payment with an empty fee id.
            Action run = call switch
            {
                "customer without ID_CUSTOMER" => () => new Customer().Get(Context(), null, nowhere),
                "funding account without ID_CUSTOMER" => () => new FundingAccount("fa-1").Get(Context(), null, nowhere),
                "payment without ID_PAYMENT" => () => new Payment().ForCustomer("c-1").Get(Context(), null, nowhere),
                "refund without ID_PAYMENT" => () => new Refund().WithDetails("1.00").ForCustomer("c-1").Create(Context(), null, nowhere),
                "customer accounts without ID_CUSTOMER" => () => new CustomerAccounts().Get(Context(), null, nowhere),
                _ => () => new FeePayment("").ForCustomer("c-1").Get(Context(), null, nowhere),
            };

            var error = Assert.Throws<LandefenApiException>(run);

            Assert.Equal(400, error.GetCode());
            // The error list is empty because no service reply was ever parsed, which tells this
            // client-side rejection apart from the service's 404 below.
            Assert.Empty(error.GetErrors());
        }

        [Fact]
        public void UnknownIdGives404WithTheServiceErrors()
        {
            var noCustomer = Assert.Throws<LandefenApiException>(() =>
                new Customer("no-such-customer").Get(Context(), null, service.BasePath));
            Assert.Equal(404, noCustomer.GetCode());
            // A service rejection is parsed into Error items; here exactly one, naming the
            // NOT_FOUND code and the field that held the unknown id.
            Error error = Assert.Single(noCustomer.GetErrors());
            Assert.Equal("NOT_FOUND", error.GetCode());
            Assert.Equal("ID_CUSTOMER", error.GetField());
            ServiceFixture.EnumeratesItself(error, error.GetEnumerator());
            var reply = new ErrorResponse();
            ServiceFixture.EnumeratesItself(reply, reply.GetEnumerator());
            // The response text keeps the raw reply, which mentions the id that was not found.
            Assert.Contains("no-such-customer", noCustomer.GetResponseText());

            string customerId = service.NewCustomer().GetId();
            var noRefund = Assert.Throws<LandefenApiException>(() =>
                new Refund("no-such-refund").ForCustomer(customerId).Get(Context(), null, service.BasePath));
            Assert.Equal(404, noRefund.GetCode());
            Assert.Equal("ID_REFUND", Assert.Single(noRefund.GetErrors()).GetField());
        }

        [Theory]
        [InlineData("wrong-secret")]
        [InlineData(null)]
        public void WrongOrMissingSecretGives401(string secret)
        {
            var error = Assert.Throws<LandefenApiException>(() => new Customer()
                .WithDetails("Ana", "Perez", null, "1990-04-02", "123456789", "F", "ana@example.com")
                .Create(service.Context(secret), null, service.BasePath));

            Assert.Equal(401, error.GetCode());
            // GetResponseCodes gives the status as text, while GetCode gives it as a number.
            Assert.Equal("401", error.GetResponseCodes());
            Error reply = Assert.Single(error.GetErrors());
            Assert.Equal("UNAUTHORIZED", reply.GetCode());
            Assert.Equal("signature", reply.GetField());
        }

        [Fact]
        public void FindByKeepsTheLastValueOfAKeyAndTheWholeListOfAListFilter()
        {
            Customer customer = service.NewCustomer();
            string fundingId = service.NewFundingAccount(customer.GetId()).GetId();
            Payment pending = service.NewPayment(customer, fundingId, "PENDING");
            Payment scheduled = service.NewPayment(customer, fundingId, "SCHEDULED");
            Payment cancelled = service.NewPayment(customer, fundingId, "CANCELLED");

            // Two values under the key "status" are both kept and act as a list filter, so PENDING
            // and SCHEDULED match and CANCELLED does not.
            Payments byStatus = new Payments()
                .ForCustomer(customer.GetId())
                .FindBy(ServiceFixture.Filters(("status", "PENDING"), ("status", "SCHEDULED")))
                .Get(Context(), null, service.BasePath);
            Assert.Equal(new[] { pending.GetId(), scheduled.GetId() }, byStatus.GetList().ConvertAll(p => p.GetId()));

            // For "confirmation_number" only the last value added counts, so the cancelled
            // payment's number is dropped and only the pending payment is returned.
            Payments byConfirmation = new Payments()
                .ForCustomer(customer.GetId())
                .FindBy(ServiceFixture.Filters(("confirmation_number", cancelled.GetConfirmationNumber()),
                    ("confirmation_number", pending.GetConfirmationNumber())))
                .Get(Context(), null, service.BasePath);
            Assert.Equal(pending.GetId(), Assert.Single(byConfirmation.GetList()).GetId());
        }

        [Fact]
        public void ForClientVideChannelAndRequestedByReachTheRequest()
        {
            string id = service.NewCustomer().GetId();
            InvocationContext context = Context();
            // Headers set on the context must come back unchanged in the echoed context below.
            context.SetXOPAYHeaders("trace=abc");

            // These builder calls override the context's client key "tests", channel "web",
            // requestor "user-1" and type "payer" for this one call; the echoed context shows the
            // overrides are what reached the service.
            Customer read = new Customer(id)
                .ForClient("other-client")
                .VideChannel("mobile")
                .RetrievedBy("agent-7", "agent")
                .Get(context, null, service.BasePath);

            InvocationContext echoed = read.GetInvocationContext();
            Assert.Equal("other-client", echoed.GetClientKey());
            Assert.Equal("mobile", echoed.GetChannel());
            Assert.Equal("agent-7", echoed.GetRequestor());
            Assert.Equal("agent", echoed.GetRequestorType());
            Assert.Equal("trace=abc", echoed.GetXOPAYHeaders());
            // The test's context never sets a product, yet one comes back in the echoed context.
            Assert.Equal("landefen_payments", echoed.GetProduct());
        }

        [Fact]
        public void TheResponseContextCarriesTheResponseCodesAndRequestUuid()
        {
            InvocationContext context = Context();

            Customer created = new Customer()
                .WithDetails("Ana", "Perez", null, "1990-04-02", "123456789", "F", "ana@example.com")
                .Create(context, null, service.BasePath);
            Customer read = new Customer(created.GetId()).Get(Context(), null, service.BasePath);

            InvocationContext createdContext = created.GetInvocationContext();
            Assert.Equal("201", createdContext.GetResponseCodes());
            Assert.Equal("Created", createdContext.GetResponseText());
            // The reply context carries the same idempotency key as the context the create was
            // sent with.
            Assert.Equal(context.GetIdempotentRequestKey(), createdContext.GetIdempotentRequestKey());
            Assert.False(string.IsNullOrEmpty(createdContext.GetTimestamp()));
            Assert.Equal("200", read.GetInvocationContext().GetResponseCodes());
            Assert.False(string.IsNullOrEmpty(createdContext.GetRequestUuid()));
            // Each request gets its own request UUID, so the create and the later read must
            // differ.
            Assert.NotEqual(createdContext.GetRequestUuid(), read.GetInvocationContext().GetRequestUuid());
        }
    }
}
