/*
 * Describes one error entry with a code, a message and a field name. It has only a protected
 * constructor, so code outside this class and its subclasses cannot create one with new.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Error
    {
        [DataMember(Name = "code")] public string Code;
        [DataMember(Name = "message")] public string Message;
        [DataMember(Name = "field")] public string Field;

        public string GetCode()
        {
            return Code;
        }

        public string GetMessage()
        {
            return Message;
        }

        public string GetField()
        {
            return Field;
        }

        protected Error()
        {
        }

        public IEnumerator<Error> GetEnumerator()
        {
            yield return this;
        }
    }
}
