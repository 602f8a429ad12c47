using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Search filters by key; a key may hold several values.
    /// </summary>
    public class MultiMap<T>
    {
        private readonly Dictionary<string, List<T>> values = new Dictionary<string, List<T>>();

        public void Add(string key, T value)
        {
            List<T> list;
            if (!values.TryGetValue(key, out list))
                values[key] = list = new List<T>();
            list.Add(value);
        }

        /// <summary>
        /// The values added under the key, or null for a key never added.
        /// </summary>
        public List<T> this[string key]
        {
            get
            {
                List<T> list;
                return values.TryGetValue(key, out list) ? list : null;
            }
        }
    }
}
