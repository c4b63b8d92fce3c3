using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Represents profit calculation type
    /// </summary>
    [DataContract]
    public enum ProfitCalculationType
    {
        /// <summary>
        /// Forex mode
        /// </summary>
        [EnumMember]
        Forex = 0,

        /// <summary>
        /// CFD mode
        /// </summary>
        [EnumMember]
        CFD = 1,

        /// <summary>
        /// Futures mode
        /// </summary>
        [EnumMember]
        Futures = 2
    }
}
