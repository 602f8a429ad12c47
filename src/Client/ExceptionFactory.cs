using System;
using System.Collections.Generic;
using RestSharp;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Turns a reply into the exception to throw, or null when the reply is a success.
    /// </summary>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response, IDictionary<string, string> headers);
}
