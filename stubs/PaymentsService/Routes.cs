// A stand-in for the payments service (not the real one): the routes of ../shared/CONTRACT.md,
// served from the in-memory Store. Handlers run one at a time (see PaymentsServiceHost) and
// throw ApiError for error replies.

using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PaymentsService;

internal sealed class Routes(Store store)
{
    private const string Customer1 = "/customers/{ID_CUSTOMER}";

    public void Map(WebApplication app)
    {
        void On(string method, string pattern, Func<HttpContext, IResult> handler) =>
            app.MapMethods(pattern, [method], handler);

        // Customers
        On("POST", "/customers", CreateCustomer);
        On("GET", "/customers", c => Search(c, "/customers/pages",
            store.Of("customers").Where(x => CustomerMatches(c.Request.Query, x)).Select(CustomerReply)));
        On("GET", "/customers/pages", c => Pages(c));
        On("GET", Customer1, c => Json(CustomerReply(Customer(c))));
        On("PATCH", Customer1, UpdateCustomer);

        // Customer accounts
        const string accounts = Customer1 + "/customer_accounts";
        On("GET", accounts, c => Search(c, $"/customers/{Customer(c).Id}/customer_accounts/pages",
            store.Of("customer_accounts", Customer(c).Id)
                .Where(x => Store.Match(c.Request.Query, x.Body, "account_number", "status")).Select(x => x.Body)));
        On("GET", accounts + "/pages", c => { Customer(c); return Pages(c); });
        On("GET", accounts + "/{ID_CUSTOMER_ACCOUNT}", c => Json(Owned(c, "customer_accounts", "ID_CUSTOMER_ACCOUNT").Body));
        On("PUT", accounts + "/{ID_CUSTOMER_ACCOUNT}", c =>
            Json(store.Put("customer_accounts", Customer(c).Id, Route(c, "ID_CUSTOMER_ACCOUNT"), Body(c)).Body));

        // Funding accounts
        const string funding = Customer1 + "/funding_accounts";
        On("POST", funding, c => Create(c, "funding_accounts"));
        On("GET", funding, c => Search(c, $"/customers/{Customer(c).Id}/funding_accounts/pages",
            store.Of("funding_accounts", Customer(c).Id)
                .Where(x => Store.Match(c.Request.Query, x.Body,
                    "account_number", "status", "aba_routing_number", "account_type", "account_subtype"))
                .Select(x => x.Body)));
        On("GET", funding + "/pages", c => { Customer(c); return Pages(c); });
        On("GET", funding + "/{ID_FUNDING_ACCOUNT}", c => Json(Owned(c, "funding_accounts", "ID_FUNDING_ACCOUNT").Body));
        On("PATCH", funding + "/{ID_FUNDING_ACCOUNT}", c => Update(c, "funding_accounts", "ID_FUNDING_ACCOUNT"));
        On("PUT", funding + "/{ID_FUNDING_ACCOUNT}", c =>
        {
            var item = Owned(c, "funding_accounts", "ID_FUNDING_ACCOUNT");
            return Json(store.Put(item.Kind, item.CustomerId!, item.Id, Body(c)).Body);
        });
        On("DELETE", funding + "/{ID_FUNDING_ACCOUNT}", c => Delete(c, "funding_accounts", "ID_FUNDING_ACCOUNT"));

        // Payments
        On("POST", Customer1 + "/payments", c => Create(c, "payments"));
        On("GET", Customer1 + "/payments/{ID_PAYMENT}", c => Json(Owned(c, "payments", "ID_PAYMENT").Body));
        On("PATCH", Customer1 + "/payments/{ID_PAYMENT}", c => Update(c, "payments", "ID_PAYMENT"));
        On("DELETE", Customer1 + "/payments/{ID_PAYMENT}", c => Delete(c, "payments", "ID_PAYMENT"));
        On("GET", "/payments", c => Search(c, "/payments",
            store.Of("payments").Where(x => PaymentMatches(c.Request.Query, x)).Select(x => x.Body)));
        On("POST", "/payments", SimplePayment);
        On("GET", "/payments/{ID_PAYMENT}", c =>   // the url of a one-off payment made without a customer
            Json((store.Find("payments", null, Route(c, "ID_PAYMENT"))
                  ?? throw ApiError.NotFound("payment", Route(c, "ID_PAYMENT"), "ID_PAYMENT")).Body));
        On("GET", Customer1 + "/fees/{ID_FEE}", GetFee);

        // Payment setups
        On("POST", Customer1 + "/payment_setups", c => Create(c, "payment_setups"));
        On("GET", Customer1 + "/payment_setups/{ID_PAYMENT_SETUP}", c => Json(Owned(c, "payment_setups", "ID_PAYMENT_SETUP").Body));
        On("PATCH", Customer1 + "/payment_setups/{ID_PAYMENT_SETUP}", c => Update(c, "payment_setups", "ID_PAYMENT_SETUP"));
        On("DELETE", Customer1 + "/payment_setups/{ID_PAYMENT_SETUP}", c => Delete(c, "payment_setups", "ID_PAYMENT_SETUP"));
        On("GET", "/payment_setups", c => Search(c, "/payment_setups",
            store.Of("payment_setups").Where(x => PaymentSetupMatches(c.Request.Query, x)).Select(x => x.Body)));

        // Refunds
        On("POST", Customer1 + "/payments/{ID_PAYMENT}/refunds", CreateRefund);
        On("GET", Customer1 + "/refunds/{ID_REFUND}", c => Json(Owned(c, "refunds", "ID_REFUND").Body));
        On("GET", "/refunds", c => Search(c, "/refunds",
            store.Of("refunds").Where(x => RefundMatches(c.Request.Query, x)).Select(x => x.Body)));

        app.MapFallback((HttpContext c) => Json(
            new ApiError(404, "NOT_FOUND", $"No route {c.Request.Method} {c.Request.Path}.", "url").ToJson(), 404));
    }

    // ---- handlers ----

    private IResult CreateCustomer(HttpContext c)
    {
        var body = Body(c);
        var accounts = body["customer_accounts"];
        body.Remove("customer_accounts");
        var customer = store.Add("customers", null, body);
        SaveAccounts(customer.Id, accounts);
        return Json(CustomerReply(customer), 201);
    }

    private IResult UpdateCustomer(HttpContext c)
    {
        var customer = Customer(c);
        var patch = Body(c);
        var accounts = patch["customer_accounts"];
        patch.Remove("customer_accounts");
        Merge(customer.Body, patch);
        SaveAccounts(customer.Id, accounts);
        return Json(CustomerReply(customer));
    }

    /// <summary>Stores customer accounts sent as an array (or a list object): under their id when they carry one, else under a new id.</summary>
    private void SaveAccounts(string customerId, JsonNode? accounts)
    {
        if (accounts == null) return;
        var array = accounts as JsonArray ?? (accounts as JsonObject)?["list"] as JsonArray
            ?? throw ApiError.BadRequest("customer_accounts must be an array of objects.", "customer_accounts");
        foreach (var node in array)
        {
            var account = (node as JsonObject)?.DeepClone().AsObject()
                ?? throw ApiError.BadRequest("customer_accounts must be an array of objects.", "customer_accounts");
            var id = Store.Field(account, "id");
            if (id != null) store.Put("customer_accounts", customerId, id, account);
            else store.Add("customer_accounts", customerId, account);
        }
    }

    /// <summary>The customer with its customer accounts as a list object (one page holding them all).</summary>
    private JsonObject CustomerReply(Item customer)
    {
        var reply = customer.Body.DeepClone().AsObject();
        var accounts = store.Of("customer_accounts", customer.Id).Select(a => a.Body).ToList();
        var queryId = store.AddQuery($"/customers/{customer.Id}/customer_accounts/pages", accounts);
        reply["customer_accounts"] = store.ListReply(queryId, Math.Max(accounts.Count, 10), 1, null);
        return reply;
    }

    private IResult Create(HttpContext c, string kind)
    {
        var item = store.Add(kind, Customer(c).Id, Body(c));
        if (kind != "funding_accounts") StampFee(item, null);
        return Json(item.Body, 201);
    }

    private IResult Update(HttpContext c, string kind, string idKey)
    {
        var item = Owned(c, kind, idKey);
        var patch = Body(c);
        var feeId = Store.Field(item.Body, "fee", "id");
        Merge(item.Body, patch);
        if (kind != "funding_accounts") StampFee(item, feeId);
        return Json(item.Body);
    }

    private IResult Delete(HttpContext c, string kind, string idKey)
    {
        var item = Owned(c, kind, idKey);
        Body(c, allowEmpty: true);   // a DeleteXxxRequest body may come along; it must be JSON when it does
        store.Items.Remove(item);
        return Json(new JsonObject { ["id"] = item.Id, ["url"] = item.Body["url"]?.DeepClone(), ["deleted"] = "Y" });
    }

    private IResult SimplePayment(HttpContext c)
    {
        var body = Body(c);
        var customerId = Store.Field(body, "customer", "id");
        if (customerId != null && store.Find("customers", customerId, customerId) == null)
            throw ApiError.NotFound("customer", customerId, "customer.id");
        var save = string.Equals(c.Request.Query["save_funding_account"].ToString(), "true", StringComparison.OrdinalIgnoreCase);
        if (save && customerId != null && body["funding_account"] is JsonObject account)
        {
            var saved = store.Add("funding_accounts", customerId, account.DeepClone().AsObject());
            account["id"] = saved.Id;
            account["url"] = saved.Body["url"]?.DeepClone();
        }
        var payment = store.Add("payments", customerId, body);
        StampFee(payment, null);
        return Json(payment.Body, 201);
    }

    private IResult GetFee(HttpContext c)
    {
        var customer = Customer(c);
        var feeId = Route(c, "ID_FEE");
        var holder = store.Of("payments", customer.Id).Concat(store.Of("payment_setups", customer.Id))
            .FirstOrDefault(x => Store.Field(x.Body, "fee", "id") == feeId)
            ?? throw ApiError.NotFound("fee", feeId, "ID_FEE");
        return Json(holder.Body);
    }

    private IResult CreateRefund(HttpContext c)
    {
        var payment = Owned(c, "payments", "ID_PAYMENT");
        var body = Body(c);
        var source = new JsonObject();   // the payment's plain (non-object) fields: id, url, confirmation_number, amount, ...
        foreach (var (key, value) in payment.Body)
            if (value is JsonValue) source[key] = value.DeepClone();
        body["source_payment"] = source;
        return Json(store.Add("refunds", payment.CustomerId, body).Body, 201);
    }

    // ---- filters ----

    private bool CustomerMatches(IQueryCollection q, Item x) =>
        Store.Match(q, x.Body, "customer_reference", "ssn", "email")
        && (Store.Is(q, "account_number", Store.Field(x.Body, "account_number"))
            || store.Of("customer_accounts", x.Id).Any(a => Store.Is(q, "account_number", Store.Field(a.Body, "account_number"))));

    private static bool OwnersMatch(IQueryCollection q, Item x) =>
        Store.Is(q, "id_customer", x.CustomerId)
        && Store.Is(q, "id_funding_account", Store.Field(x.Body, "funding_account", "id"))
        && Store.Is(q, "id_customer_account", Store.Field(x.Body, "customer_account", "id"));

    private static bool PaymentMatches(IQueryCollection q, Item x) =>
        OwnersMatch(q, x)
        && Store.Match(q, x.Body, "confirmation_number", "status", "payment_schedule_type")
        && Store.Is(q, "type", Store.Field(x.Body, "type") ?? Store.Field(x.Body, "payment_schedule_type"))
        && Store.DateIn(q, Store.Field(x.Body, "payment_date"));

    private static bool PaymentSetupMatches(IQueryCollection q, Item x) =>
        OwnersMatch(q, x)
        && Store.Match(q, x.Body, "confirmation_number", "status", "payment_setup_schedule_type")
        && Store.DateIn(q, Store.Field(x.Body, "next_payment_date") ?? Store.Field(x.Body, "payment_schedule", "next_payment_date"));

    private static bool RefundMatches(IQueryCollection q, Item x) =>
        Store.Is(q, "id_customer", x.CustomerId)
        && Store.Match(q, x.Body, "confirmation_number", "status")
        && Store.DateIn(q, Store.Field(x.Body, "refund_date"));

    // ---- helpers ----

    /// <summary>A search: stores the result under a new query_id (or pages an earlier one given as query_id) and replies with a page.</summary>
    private IResult Search(HttpContext c, string pagesPath, IEnumerable<JsonObject> results, bool pagesOnly = false)
    {
        int? size = Number(c, "page_size"), from = Number(c, "from_index"), to = Number(c, "to_index");
        var queryId = c.Request.Query["query_id"].ToString();
        if (queryId.Length == 0)
        {
            if (pagesOnly) throw ApiError.BadRequest("query_id is required.", "query_id");
            queryId = store.AddQuery(pagesPath, results);
        }
        return Json(store.ListReply(queryId, size, from, to));
    }

    private IResult Pages(HttpContext c) => Search(c, "", [], pagesOnly: true);

    private static int? Number(HttpContext c, string key)
    {
        var text = c.Request.Query[key].ToString();
        if (text.Length == 0) return null;
        return int.TryParse(text, out var n) && n >= 1 ? n
            : throw ApiError.BadRequest($"{key} must be a whole number of 1 or more.", key);
    }

    private Item Customer(HttpContext c)
    {
        var id = Route(c, "ID_CUSTOMER");
        return store.Find("customers", id, id) ?? throw ApiError.NotFound("customer", id, "ID_CUSTOMER");
    }

    private Item Owned(HttpContext c, string kind, string idKey)
    {
        var customer = Customer(c);
        var id = Route(c, idKey);
        return store.Find(kind, customer.Id, id)
            ?? throw ApiError.NotFound(kind.TrimEnd('s').Replace('_', ' '), id, idKey);
    }

    private static string Route(HttpContext c, string key) => c.Request.RouteValues[key]?.ToString() ?? "";

    /// <summary>PATCH: the fields sent replace the stored ones; id, url and confirmation_number stay.</summary>
    private static void Merge(JsonObject target, JsonObject patch)
    {
        foreach (var (key, value) in patch.ToList())
            if (key is not ("id" or "url" or "confirmation_number")) target[key] = value?.DeepClone();
    }

    /// <summary>A payment's or payment setup's fee gets an id (kept across updates) and its fee route url.</summary>
    private static void StampFee(Item item, string? keepId)
    {
        if (item.Body["fee"] is not JsonObject fee) return;
        var id = keepId ?? Store.NewId();
        fee["id"] = id;
        if (item.CustomerId != null) fee["url"] = $"/customers/{item.CustomerId}/fees/{id}";
    }

    /// <summary>The request body as a JSON object; 400 when it is not one (an empty body only where allowed).</summary>
    private static JsonObject Body(HttpContext c, bool allowEmpty = false)
    {
        var raw = c.Items[PaymentsServiceHost.RawBodyKey] as string ?? "";
        if (raw.Trim().Length == 0)
            return allowEmpty ? new JsonObject() : throw ApiError.BadRequest("A JSON object body is required.", "body");
        try
        {
            if (JsonNode.Parse(raw) is JsonObject body) { _ = body.Count; return body; }
        }
        catch (Exception e) when (e is JsonException or ArgumentException or InvalidOperationException) { }
        throw ApiError.BadRequest("The request body is not a JSON object.", "body");
    }

    private static readonly JsonSerializerOptions Plain = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    internal static IResult Json(JsonNode node, int status = 200) =>
        Results.Text(node.ToJsonString(Plain), "application/json", Encoding.UTF8, status);
}
