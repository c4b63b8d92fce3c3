// Stand-in for the Theseus date and time helpers, which can't be had here: the period type that
// the trading server's closed-positions query takes.
using System.Runtime.Serialization;

namespace Theseus.Common.Public.DateTimeHelpers
{
    [DataContract]
    public class TimePeriod
    {
    }
}
