// Stand-in for the Theseus forex utilities, which can't be had here: the instrument rate type that
// the trading server's rate query returns.
using System.Runtime.Serialization;

namespace Theseus.Common.Public.Forex.Utilities
{
    [DataContract]
    public class InstrumentRate
    {
    }
}
