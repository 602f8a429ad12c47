// A stand-in for the payments service (not the real one). Entry point for `dotnet run`:
//   dotnet run --project stubs/PaymentsService -- --urls http://127.0.0.1:5080 --secret <s>
// Without --secret no request signature is checked.

namespace PaymentsService;

public static class Program
{
    public static void Main(string[] args) => PaymentsServiceHost.Build(args).Run();
}
