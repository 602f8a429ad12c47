/*
 * Wraps the list of Error entries held under the name "errors". GetErrors returns that same list,
 * and GetEnumerator yields this single instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class ErrorResponse
    {
        [DataMember(Name = "errors")] public List<Error> Errors;

        public List<Error> GetErrors()
        {
            return Errors;
        }

        public IEnumerator<ErrorResponse> GetEnumerator()
        {
            yield return this;
        }
    }
}
