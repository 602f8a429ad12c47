using System;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// An API call that failed: the HTTP status (0 when no reply came) and the reply body.
    /// </summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; set; }

        public object ErrorContent { get; private set; }

        public ApiException(int errorCode, string message) : base(message)
        {
            this.ErrorCode = errorCode;
        }

        public ApiException(int errorCode, string message, object errorContent) : base(message)
        {
            this.ErrorCode = errorCode;
            this.ErrorContent = errorContent;
        }
    }
}
