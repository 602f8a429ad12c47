using System;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// What every Api class exposes of its settings.
    /// </summary>
    public interface IApiAccessor
    {
        Configuration Configuration { get; set; }

        String GetBasePath();

        ExceptionFactory ExceptionFactory { get; set; }
    }
}
