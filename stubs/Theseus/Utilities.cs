// Stand-in for the Theseus common utilities, which can't be had here: the text forms the trading
// platform's entities and dispatcher write into their log lines.
using System.Collections.Generic;
using System.Linq;

namespace Theseus.Common.Public.Utilities
{
    public static class StringRepresentation
    {
        private const string NullText = "null";

        public static string OfNullableObject(object value)
        {
            return value == null ? NullText : value.ToString();
        }

        public static string OfList<T>(IEnumerable<T> items, string separator)
        {
            return items == null ? NullText : string.Join(separator, items.Select(item => OfNullableObject(item)));
        }
    }
}
