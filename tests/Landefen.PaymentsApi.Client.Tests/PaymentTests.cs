/*
 * Integration tests that drive the client wrappers for payments, payment setups, refunds and fee
 * payments against the service the shared fixture runs. Each test makes its own customer and
 * funding account through the fixture helpers. It then chains builder calls that end in Create,
 * Get, Update or Delete, each with a fresh context and the fixture's base path. The lifecycle
 * tests expect 201 from a create and 200 from a read, update or delete. After a delete, a read of
 * the same id must throw LandefenApiException with code 404. Every test creates new customers, so
 * counts and single-item checks see only that test's own records, even though all tests share one
 * running service.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;
using Xunit;

namespace Landefen.PaymentsApi.Client.Tests
{
    /// <summary>
    /// Joining this xUnit collection makes xUnit inject the one ServiceFixture the collection
    /// shares, so every test class here talks to the same running service and the classes in the
    /// collection do not run in parallel with each other.
    /// </summary>
    [Collection(ServiceCollection.Name)]
    public class PaymentTests
    {
        private readonly ServiceFixture service;

        public PaymentTests(ServiceFixture service)
        {
            this.service = service;
        }

        /// <summary>
        /// Builds a new context on every call, so each request carries its own freshly generated
        /// GUID rather than one shared across the test.
        /// </summary>
        private InvocationContext Context() => service.Context();

        [Fact]
        public void PaymentLifecycleCreateGetUpdateDelete()
        {
            Customer customer = service.NewCustomer();
            string fundingId = service.NewFundingAccount(customer.GetId()).GetId();

            // NewPayment always sends an amount of 100.00, a 2.50 fee and fixed dates, which are
            // the values the asserts below and the later read check against.
            Payment created = service.NewPayment(customer, fundingId);
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(created.GetId()));
            Assert.False(string.IsNullOrEmpty(created.GetConfirmationNumber()));
            Assert.Equal("100.00", created.GetAmount());
            Assert.Equal(fundingId, created.GetFundingAccount().GetId());
            // The fee URL is composed from the customer id and the fee id, e.g. customer "c-1" and
            // fee "f-9" must give "/customers/c-1/fees/f-9".
            Assert.Equal("/customers/" + customer.GetId() + "/fees/" + created.GetFee().GetId(), created.GetFee().GetUrl());
            string id = created.GetId();

            // An id-only Payment scoped with ForCustomer is enough to read the record back; the
            // payment date checked next is the one NewPayment sent.
            Payment read = new Payment(id).ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal(200, read.GetHttpStatusCode());
            Assert.Equal(created.GetConfirmationNumber(), read.GetConfirmationNumber());
            Assert.Equal("2026-12-20", read.GetPaymentDate());

            // The update sends new details plus a memo; the memo comes back through GetComments,
            // and the confirmation number must stay the one issued at create.
            Payment updated = new Payment(id)
                .WithDetails("OTHER", "120.00", "2026-12-21", "2026-12-13", null)
                .WithMemo("adjusted")
                .ForCustomer(customer.GetId())
                .Update(Context(), null, service.BasePath);
            Assert.Equal(200, updated.GetHttpStatusCode());
            Assert.Equal("120.00", updated.GetAmount());
            Assert.Equal("adjusted", updated.GetComments());
            Assert.Equal(created.GetConfirmationNumber(), updated.GetConfirmationNumber());

            // Delete answers with the deleted record itself, its id and a deleted flag of "Y",
            // rather than an empty body.
            Payment deleted = new Payment(id).ForCustomer(customer.GetId()).Delete(Context(), null, service.BasePath);
            Assert.Equal(200, deleted.GetHttpStatusCode());
            Assert.Equal(id, deleted.GetId());
            Assert.Equal("Y", deleted.GetDeleted());

            // Once deleted, the payment is no longer readable: Get throws instead of returning the
            // flagged record.
            var gone = Assert.Throws<LandefenApiException>(() =>
                new Payment(id).ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath));
            Assert.Equal(404, gone.GetCode());
        }

        [Fact]
        public void GetPaymentsListsTheCustomersPayments()
        {
            Customer customer = service.NewCustomer();
            string fundingId = service.NewFundingAccount(customer.GetId()).GetId();
            string first = service.NewPayment(customer, fundingId).GetId();
            string second = service.NewPayment(customer, fundingId).GetId();
            // A payment for a second, unrelated customer from the same funding account; it must
            // not appear in the first customer's list, so the total below is 2 and not 3.
            service.NewPayment(service.NewCustomer(), fundingId);

            Payments payments = new Payments().ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);

            Assert.Equal(200, payments.GetHttpStatusCode());
            Assert.Equal("2", payments.GetTotalResultsCount());
            // The list holds exactly the two payments in creation order, so both membership and
            // order are checked.
            Assert.Equal(new[] { first, second }, payments.GetList().ConvertAll(p => p.GetId()));
        }

        [Fact]
        public void SimplePaymentWithSaveFundingAccountStoresTheAccountUnderTheCustomer()
        {
            Customer customer = service.NewCustomer();

            // Unlike NewPayment, this sends a complete new funding account inline instead of an
            // existing id, and SaveFundingAccount(true) asks the service to keep it under the
            // customer.
            SimplePayment payment = new SimplePayment()
                .WithDetails("OTHER", "55.00", "2026-12-22", "2026-12-14", null)
                .FromAccount(new FundingAccount()
                    .WithDetails("Ana Perez", "One-off", "000555000555", "CHECKING", "021000021", null, null, "PERSONAL"))
                .ToAccount(new CustomerAccount(customer.GetCustomerAccounts().GetList()[0].GetId()))
                .ForCustomer(new Customer(customer.GetId()))
                .SaveFundingAccount(true)
                .Create(Context(), null, service.BasePath);

            Assert.Equal(201, payment.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(payment.GetId()));
            Assert.False(string.IsNullOrEmpty(payment.GetConfirmationNumber()));
            Assert.Equal("55.00", payment.GetAmount());
            // The funding account in the reply carries the id of the stored copy, which the list
            // read below must match.
            string savedId = payment.GetFundingAccount().GetId();
            Assert.False(string.IsNullOrEmpty(savedId));

            FundingAccounts stored = new FundingAccounts().ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            // The customer was created without funding accounts, so exactly one stored account
            // proves the inline one was saved and nothing else.
            FundingAccount saved = Assert.Single(stored.GetList());
            Assert.Equal(savedId, saved.GetId());
            Assert.Equal("000555000555", saved.GetAccountNumber());
        }

        [Fact]
        public void GetFeePaymentReturnsThePaymentHoldingTheFee()
        {
            Customer customer = service.NewCustomer();
            Payment payment = service.NewPayment(customer, service.NewFundingAccount(customer.GetId()).GetId());

            // The lookup is keyed by the fee id, not the payment id; the service resolves it to
            // the payment that holds that fee.
            FeePayment feePayment = new FeePayment(payment.GetFee().GetId())
                .ForCustomer(customer.GetId())
                .Get(Context(), null, service.BasePath);

            Assert.Equal(200, feePayment.GetHttpStatusCode());
            Assert.Equal(payment.GetId(), feePayment.GetId());
            Assert.Equal("100.00", feePayment.GetAmount());
            Assert.Equal("2.50", feePayment.GetFee().GetFeeAmount());
            // Both the fee payment and its nested fee enumerate as a single item that is
            // themselves.
            ServiceFixture.EnumeratesItself(feePayment, feePayment.GetEnumerator());
            ServiceFixture.EnumeratesItself(feePayment.GetFee(), feePayment.GetFee().GetEnumerator());
        }

        [Fact]
        public void PaymentSetupLifecycleCreateGetUpdateDeleteAndList()
        {
            Customer customer = service.NewCustomer();
            string fundingId = service.NewFundingAccount(customer.GetId()).GetId();

            // The setup references an existing funding account by id and adds a monthly schedule
            // and a 1.00 fee, whose id the service assigns.
            PaymentSetup created = new PaymentSetup()
                .WithDetails("75.00", null, "RECURRING")
                .FromAccount(new FundingAccount(fundingId))
                .ToAccount(new CustomerAccount(customer.GetCustomerAccounts().GetList()[0].GetId()))
                .WithPaymentSchedule(new PaymentSchedule { Frequency = "MONTHLY", StartDate = "2027-01-01", EndDate = "2027-12-01" })
                .WithFee(new Fee("1.00"))
                .ForCustomer(customer.GetId())
                .Create(Context(), null, service.BasePath);
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(created.GetId()));
            Assert.False(string.IsNullOrEmpty(created.GetConfirmationNumber()));
            Assert.Equal("MONTHLY", created.GetPaymentSchedule().GetFrequency());
            Assert.False(string.IsNullOrEmpty(created.GetFee().GetId()));
            string id = created.GetId();

            PaymentSetup read = new PaymentSetup(id).ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal(200, read.GetHttpStatusCode());
            Assert.Equal("75.00", read.GetAmount());
            Assert.Equal("RECURRING", read.GetPaymentSetupScheduleType());
            ServiceFixture.EnumeratesItself(read, read.GetEnumerator());

            // The update sends only a memo; the amount still reads 75.00 afterwards, so fields
            // left unset in an update keep their stored values.
            PaymentSetup updated = new PaymentSetup(id)
                .WithMemo("paused in August")
                .ForCustomer(customer.GetId())
                .Update(Context(), null, service.BasePath);
            Assert.Equal(200, updated.GetHttpStatusCode());
            Assert.Equal("paused in August", updated.GetComments());
            Assert.Equal("75.00", updated.GetAmount());

            PaymentSetups setups = new PaymentSetups().ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal(200, setups.GetHttpStatusCode());
            Assert.Equal(id, Assert.Single(setups.GetList()).GetId());
            ServiceFixture.EnumeratesItself(setups, setups.GetEnumerator());

            // Setups follow the same delete rule as payments: a "Y" flag in the reply, then 404 on
            // the next read.
            PaymentSetup deleted = new PaymentSetup(id).ForCustomer(customer.GetId()).Delete(Context(), null, service.BasePath);
            Assert.Equal(200, deleted.GetHttpStatusCode());
            Assert.Equal("Y", deleted.GetDeleted());

            var gone = Assert.Throws<LandefenApiException>(() =>
                new PaymentSetup(id).ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath));
            Assert.Equal(404, gone.GetCode());
        }

        [Fact]
        public void RefundCreateGetAndList()
        {
            Customer customer = service.NewCustomer();
            Payment payment = service.NewPayment(customer, service.NewFundingAccount(customer.GetId()).GetId());

            Refund created = new Refund()
                .WithDetails("40.00")
                .WithReference("partial")
                .ForCustomer(customer.GetId())
                .ForPayment(payment.GetId())
                .Create(Context(), null, service.BasePath);
            Assert.Equal(201, created.GetHttpStatusCode());
            Assert.False(string.IsNullOrEmpty(created.GetId()));
            Assert.False(string.IsNullOrEmpty(created.GetConfirmationNumber()));
            Assert.Equal("40.00", created.GetRefundAmount());
            Assert.Equal(payment.GetId(), created.GetSourcePayment().GetId());

            Refund read = new Refund(created.GetId()).ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal(200, read.GetHttpStatusCode());
            Assert.Equal("partial", read.GetRefundReference());
            Assert.Equal(created.GetConfirmationNumber(), read.GetConfirmationNumber());

            // The customer has one refund only, so the list must contain exactly that one.
            Refunds refunds = new Refunds().ForCustomer(customer.GetId()).Get(Context(), null, service.BasePath);
            Assert.Equal(200, refunds.GetHttpStatusCode());
            Assert.Equal(created.GetId(), Assert.Single(refunds.GetList()).GetId());
            ServiceFixture.EnumeratesItself(read, read.GetEnumerator());
            ServiceFixture.EnumeratesItself(refunds, refunds.GetEnumerator());
            // A FeeRefund built locally, with no request sent, must still enumerate as itself.
            var feeRefund = new FeeRefund("1.00");
            ServiceFixture.EnumeratesItself(feeRefund, feeRefund.GetEnumerator());
        }
    }
}
