/*
 * Chains the library's wrapper calls into one run: a customer with one account, a funding account
 * for that customer, a payment from that funding account to the customer's account with a fee, a
 * read of the fee's payment, a refund against the payment, and a list of the customer's payments.
 * Ids read from each result feed the later steps, so an early failure stops the rest. A
 * LandefenApiException from any step prints its code, response text and errors and ends with exit
 * code 1; otherwise the run ends with 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Wrappers;

// Runs the main jobs of the library against a payments service:
//   dotnet run --project examples/QuickStart -- <base path> <secret>
string basePath = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";
// Without a second argument, secret stays null and is passed as is to every context.
string secret = args.Length > 1 ? args[1] : null;

InvocationContext Context()
{
    // Each call puts a new Guid string in this argument, so no two steps share it.
    var context = new InvocationContext(secret, Guid.NewGuid().ToString(), null);
    context.SetClientKey("quickstart");
    context.SetChannel("web");
    context.SetRequestor("user-1");
    context.SetRequestorType("payer");
    return context;
}

try
{
    var account = new CustomerAccount().WithDetails("Ana Perez", "Card", "4111111111111111", "25.00", "0.00", "2027-01-15", "2026-12-31");
    Customer customer = new Customer()
        .WithDetails("Ana", "Perez", null, "1990-04-02", "123456789", "F", "ana@example.com")
        .WithAccounts(new CustomerAccounts().SetList(new List<CustomerAccount> { account }))
        .Create(Context(), null, basePath);
    // Index 0 relies on the returned list holding at least one entry.
    string customerAccountId = customer.GetCustomerAccounts().GetList()[0].GetId();
    Console.WriteLine($"customer {customer.GetId()} ({customer.GetHttpStatusCode()}), account {customerAccountId}");

    FundingAccount funding = new FundingAccount()
        .WithDetails("Ana Perez", "Checking", "000123456789", "CHECKING", "021000021", null, null, "PERSONAL")
        .ForCustomer(customer.GetId())
        .Create(Context(), null, basePath);
    Console.WriteLine($"funding account {funding.GetId()} ({funding.GetHttpStatusCode()})");

    // The source and target are new instances built from ids alone.
    Payment payment = new Payment()
        .WithDetails("OTHER", "100.00", "2026-12-20", "2026-12-13", null)
        .FromAccount(new FundingAccount(funding.GetId()))
        .ToAccount(new CustomerAccount(customerAccountId))
        .WithFee(new Fee("2.50"))
        .ForCustomer(customer.GetId())
        .Create(Context(), null, basePath);
    Console.WriteLine($"payment {payment.GetId()} confirmation {payment.GetConfirmationNumber()}, fee {payment.GetFee().GetId()}");

    // The fee's id builds the FeePayment; the id it returns is printed as the payment's.
    FeePayment feePayment = new FeePayment(payment.GetFee().GetId())
        .ForCustomer(customer.GetId())
        .Get(Context(), null, basePath);
    Console.WriteLine($"fee {payment.GetFee().GetId()} belongs to payment {feePayment.GetId()}, amount {feePayment.GetAmount()}");

    Refund refund = new Refund()
        .WithDetails("40.00")
        .ForCustomer(customer.GetId())
        .ForPayment(payment.GetId())
        .Create(Context(), null, basePath);
    Console.WriteLine($"refund {refund.GetId()} of {refund.GetRefundAmount()} against payment {refund.GetSourcePayment().GetId()}");

    Payments payments = new Payments().ForCustomer(customer.GetId()).Get(Context(), null, basePath);
    Console.WriteLine($"payments of the customer: {payments.GetTotalResultsCount()}: "
        + string.Join(", ", payments.GetList().Select(p => p.GetId() + " " + p.GetAmount())));
}
catch (LandefenApiException e)
{
    Console.WriteLine($"failed with {e.GetCode()}: {e.GetResponseText()}");
    foreach (Error error in e.GetErrors())
        Console.WriteLine($"  {error.GetCode()} {error.GetField()}: {error.GetMessage()}");
    return 1;
}
return 0;
