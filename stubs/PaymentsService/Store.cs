// A stand-in for the payments service (not the real one): the in-memory store, stored searches,
// list replies and the filter helpers. Resources are kept as plain JSON objects, so every field a
// client sends is kept and given back. Not thread-safe by itself: PaymentsServiceHost runs one
// request at a time against it.

using System.Text.Json.Nodes;

namespace PaymentsService;

/// <summary>An error reply: a 4xx status with {"errors":[{"code","message","field"}]}.</summary>
public sealed class ApiError(int status, string code, string message, string field) : Exception(message)
{
    public int Status { get; } = status;
    public string Code { get; } = code;
    public string Field { get; } = field;

    public static ApiError NotFound(string what, string id, string field) =>
        new(404, "NOT_FOUND", $"No {what} with id '{id}'.", field);

    public static ApiError BadRequest(string message, string field) =>
        new(400, "INVALID_REQUEST", message, field);

    public JsonObject ToJson() => new()
    {
        ["errors"] = new JsonArray(new JsonObject { ["code"] = Code, ["message"] = Message, ["field"] = Field }),
    };
}

/// <summary>One stored resource. Kind is its collection name as in the path ("customers", "payments", ...).</summary>
public sealed class Item
{
    public required string Kind { get; init; }
    public string? CustomerId { get; init; }   // the owning customer (a customer owns itself); null for a one-off payment without one
    public required string Id { get; init; }
    public required JsonObject Body { get; set; }
}

/// <summary>The stored result of one search, paged by its query_id.</summary>
public sealed record StoredQuery(string PagesPath, List<JsonObject> Results);

public sealed class Store
{
    public List<Item> Items { get; } = new();
    public Dictionary<string, StoredQuery> Queries { get; } = new();
    private long confirmations = 100000;

    public static string NewId() => Guid.NewGuid().ToString("N");

    public static string UrlOf(string kind, string? customerId, string id) =>
        kind == "customers" ? $"/customers/{id}"
        : customerId == null ? $"/{kind}/{id}"
        : $"/customers/{customerId}/{kind}/{id}";

    public Item? Find(string kind, string? customerId, string id) =>
        Items.FirstOrDefault(i => i.Kind == kind && i.Id == id && (customerId == null || i.CustomerId == customerId));

    public IEnumerable<Item> Of(string kind, string? customerId = null) =>
        Items.Where(i => i.Kind == kind && (customerId == null || i.CustomerId == customerId));

    /// <summary>Stores body as a new resource: a new id, its url and, for payments, payment setups and refunds, a confirmation_number.</summary>
    public Item Add(string kind, string? customerId, JsonObject body)
    {
        var id = NewId();
        var item = new Item { Kind = kind, CustomerId = kind == "customers" ? id : customerId, Id = id, Body = body };
        Stamp(item);
        if (kind is "payments" or "payment_setups" or "refunds")
            body["confirmation_number"] = (++confirmations).ToString();
        Items.Add(item);
        return item;
    }

    /// <summary>Stores body under the given id, replacing what was there (its confirmation_number stays).</summary>
    public Item Put(string kind, string customerId, string id, JsonObject body)
    {
        var item = Find(kind, customerId, id);
        if (item == null)
        {
            item = new Item { Kind = kind, CustomerId = customerId, Id = id, Body = body };
            Items.Add(item);
        }
        else
        {
            var confirmation = item.Body["confirmation_number"]?.DeepClone();
            item.Body = body;
            if (confirmation != null) body["confirmation_number"] = confirmation;
        }
        Stamp(item);
        return item;
    }

    private static void Stamp(Item item)
    {
        item.Body["id"] = item.Id;
        item.Body["url"] = UrlOf(item.Kind, item.CustomerId, item.Id);
    }

    /// <summary>Keeps a copy of a search result under a new query_id.</summary>
    public string AddQuery(string pagesPath, IEnumerable<JsonObject> results)
    {
        var queryId = NewId();
        Queries[queryId] = new StoredQuery(pagesPath, results.Select(r => r.DeepClone().AsObject()).ToList());
        return queryId;
    }

    /// <summary>
    /// The list reply for the slice from..to (1-based, inclusive) of a stored search. page_size
    /// defaults to 10 (or to the to_index span when only that is given), from_index to 1, to_index
    /// to from_index + page_size - 1. Every member but list is a string.
    /// </summary>
    public JsonObject ListReply(string queryId, int? pageSize, int? fromIndex, int? toIndex)
    {
        if (!Queries.TryGetValue(queryId, out var query))
            throw ApiError.NotFound("stored search", queryId, "query_id");
        int from = fromIndex ?? 1;
        int size = pageSize ?? (toIndex is int t ? Math.Max(t - from + 1, 1) : 10);
        int to = toIndex ?? from + size - 1;
        var page = query.Results.Skip(from - 1).Take(Math.Max(0, to - from + 1)).ToList();
        int last = from + page.Count - 1;
        bool more = last < query.Results.Count && page.Count > 0;
        string Url(int f, int l) => $"{query.PagesPath}?query_id={queryId}&page_size={size}&from_index={f}&to_index={l}";
        return new JsonObject
        {
            ["list"] = new JsonArray(page.Select(o => (JsonNode)o.DeepClone()).ToArray()),
            ["total_results_count"] = query.Results.Count.ToString(),
            ["has_more_results"] = more ? "true" : "false",
            ["query_id"] = queryId,
            ["from_index"] = from.ToString(),
            ["to_index"] = last.ToString(),
            ["page_size"] = size.ToString(),
            ["url"] = more ? Url(last + 1, last + size) : Url(from, to),
        };
    }

    // ---- filter helpers ----

    /// <summary>The string value at a path of nested objects, or null.</summary>
    public static string? Field(JsonObject? o, params string[] path)
    {
        JsonNode? node = o;
        foreach (var key in path) node = (node as JsonObject)?[key];
        if (node is JsonValue v) return v.TryGetValue<string>(out var s) ? s : v.ToJsonString();
        return null;
    }

    /// <summary>True when the query has no value for key, or value equals one of its values.</summary>
    public static bool Is(IQueryCollection q, string key, string? value)
    {
        var wanted = q[key].Where(w => !string.IsNullOrEmpty(w)).ToList();
        return wanted.Count == 0 || (value != null && wanted.Any(w => string.Equals(w, value, StringComparison.OrdinalIgnoreCase)));
    }

    /// <summary>Each key's query values against the resource's field of the same name.</summary>
    public static bool Match(IQueryCollection q, JsonObject o, params string[] keys) =>
        keys.All(k => Is(q, k, Field(o, k)));

    /// <summary>from_date / to_date bound the date's yyyy-MM-dd part (inclusive).</summary>
    public static bool DateIn(IQueryCollection q, string? date)
    {
        string from = q["from_date"].ToString(), to = q["to_date"].ToString();
        if (from.Length == 0 && to.Length == 0) return true;
        if (string.IsNullOrEmpty(date)) return false;
        static string Day(string s) => s.Length > 10 ? s[..10] : s;
        return (from.Length == 0 || string.CompareOrdinal(Day(date), Day(from)) >= 0)
            && (to.Length == 0 || string.CompareOrdinal(Day(date), Day(to)) <= 0);
    }
}
