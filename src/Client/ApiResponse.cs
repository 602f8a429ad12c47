using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// The reply of one API call: HTTP status, reply headers and the decoded body.
    /// </summary>
    public class ApiResponse<T>
    {
        public int StatusCode { get; private set; }

        public IDictionary<string, string> Headers { get; private set; }

        public T Data { get; private set; }

        public ApiResponse(int statusCode, IDictionary<string, string> headers, T data)
        {
            this.StatusCode = statusCode;
            this.Headers = headers;
            this.Data = data;
        }
    }
}
