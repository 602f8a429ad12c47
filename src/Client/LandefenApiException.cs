using System;
using System.Collections.Generic;
using System.Linq;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// What every wrapper operation throws: the HTTP status (0 when the call failed before or
    /// without a reply) and the errors the service sent.
    /// </summary>
    public class LandefenApiException : Exception
    {
        private readonly int code;

        private List<Error> errors;

        public LandefenApiException(string message, int code, Exception inner) : base(message, inner)
        {
            this.code = code;
        }

        /// <summary>
        /// Reads the reply's ErrorResponse body, when it has one, into the errors.
        /// </summary>
        public static LandefenApiException ConstructFromHttpResponse(ApiException exception)
        {
            var result = new LandefenApiException(exception.Message, exception.ErrorCode, exception);
            try
            {
                var errorResponse = JsonConvert.DeserializeObject<ErrorResponse>(exception.ErrorContent as string ?? "");
                result.errors = errorResponse == null ? null : errorResponse.GetErrors();
            }
            catch (JsonException)
            {
                // A body that is not an ErrorResponse leaves the errors empty.
            }
            return result;
        }

        public int GetCode()
        {
            return code;
        }

        public List<Error> GetErrors()
        {
            return errors ?? new List<Error>();
        }

        public string GetResponseCodes()
        {
            return code.ToString();
        }

        /// <summary>
        /// The service's error messages, or the exception's message when it sent none.
        /// </summary>
        public string GetResponseText()
        {
            return GetErrors().Count > 0 ? String.Join("; ", GetErrors().Select(e => e.GetMessage())) : Message;
        }
    }
}
