using System.Runtime.Serialization;
using Ralnonor.Trading.PlatrofmServer.Common.Exceptions;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents symbol execution mode.
    /// </summary>
    [DataContract]
    public enum SymbolExecutionMode
    {
        /// <summary>
        /// Symbol is in instant execution mode.
        /// </summary>
        [EnumMember]
        Instant = 1,

        /// <summary>
        /// Symbol is in market execution mode.
        /// </summary>
        [EnumMember]
        Market = 2
    }
}
