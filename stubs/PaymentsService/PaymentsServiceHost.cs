// A stand-in for the payments service (not the real one): builds and starts the web app, checks
// the request signature, echoes the request headers and turns ApiError into an error reply.

using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.WebUtilities;

namespace PaymentsService;

public static class PaymentsServiceHost
{
    /// <summary>The request headers every reply echoes (when sent).</summary>
    private static readonly string[] EchoedHeaders =
        ["channel", "client_key", "product", "requestor", "requestor_type", "timestamp", "idempotent_request_key", "X-OPAY-Headers"];

    internal const string RawBodyKey = "PaymentsService.RawBody";

    /// <summary>
    /// Builds and starts the service on url (e.g. "http://127.0.0.1:5080"). With a null or empty
    /// secret no signature is checked. The caller stops it with StopAsync / DisposeAsync.
    /// </summary>
    public static WebApplication Start(string url, string? secret)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            ApplicationName = typeof(PaymentsServiceHost).Assembly.GetName().Name,
        });
        builder.WebHost.UseUrls(url);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        var app = builder.Build();
        Configure(app, secret);
        app.StartAsync().GetAwaiter().GetResult();
        return app;
    }

    /// <summary>Builds (does not start) the service from command line arguments: --urls, --secret.</summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions
        {
            Args = args,
            ApplicationName = typeof(PaymentsServiceHost).Assembly.GetName().Name,
        });
        var app = builder.Build();
        Configure(app, app.Configuration["secret"]);
        return app;
    }

    private static void Configure(WebApplication app, string? secret)
    {
        var gate = new SemaphoreSlim(1, 1);   // one request at a time against the store
        app.Use(async (context, next) =>
        {
            var request = context.Request;
            context.Response.OnStarting(() =>
            {
                var headers = context.Response.Headers;
                foreach (var name in EchoedHeaders)
                    if (request.Headers.TryGetValue(name, out var value)) headers[name] = value;
                headers["request_uuid"] = Guid.NewGuid().ToString();
                headers["response_codes"] = context.Response.StatusCode.ToString();
                headers["response_text"] = ReasonPhrases.GetReasonPhrase(context.Response.StatusCode);
                return Task.CompletedTask;
            });

            using var buffer = new MemoryStream();
            await request.Body.CopyToAsync(buffer);
            var raw = buffer.ToArray();
            context.Items[RawBodyKey] = Encoding.UTF8.GetString(raw);

            try
            {
                if (!string.IsNullOrEmpty(secret) && !SignatureIsValid(secret, request, raw))
                    throw new ApiError(401, "UNAUTHORIZED",
                        "The signature header is missing or does not match the request.", "signature");
                await gate.WaitAsync();
                try { await next(context); }
                finally { gate.Release(); }
            }
            catch (ApiError error) when (!context.Response.HasStarted)
            {
                await Routes.Json(error.ToJson(), error.Status).ExecuteAsync(context);
            }
        });
        new Routes(new Store()).Map(app);
    }

    /// <summary>signature = Base64(HMAC-SHA256(UTF-8 secret, UTF-8 of timestamp + "\n" + body)).</summary>
    private static bool SignatureIsValid(string secret, HttpRequest request, byte[] body)
    {
        var given = request.Headers["signature"].ToString();
        if (given.Length == 0) return false;
        var data = Encoding.UTF8.GetBytes(request.Headers["timestamp"].ToString() + "\n").Concat(body).ToArray();
        var expected = Convert.ToBase64String(HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), data));
        return CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(expected), Encoding.UTF8.GetBytes(given));
    }
}
