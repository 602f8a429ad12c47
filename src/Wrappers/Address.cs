using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Postal address held by a customer, customer account or funding account. Every part is a
    /// string, sent and received as is.
    /// </summary>
    [DataContract]
    public class Address
    {
        [DataMember(Name = "address_line1")] public string AddressLine1;
        [DataMember(Name = "address_line2")] public string AddressLine2;
        [DataMember(Name = "city")] public string City;
        [DataMember(Name = "state")] public string State;
        [DataMember(Name = "zipcode")] public string Zipcode;
        [DataMember(Name = "country")] public string Country;

        public string GetAddressLine1()
        {
            return AddressLine1;
        }

        public string GetAddressLine2()
        {
            return AddressLine2;
        }

        public string GetCity()
        {
            return City;
        }

        public string GetState()
        {
            return State;
        }

        public string GetZipcode()
        {
            return Zipcode;
        }

        public string GetCountry()
        {
            return Country;
        }
    }
}
