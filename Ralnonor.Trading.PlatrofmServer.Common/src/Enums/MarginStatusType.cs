/*
 * Names an account's margin state, OK, margin call or stop out, as serializable data-contract
 * values.
 */
using System.Runtime.Serialization;

namespace Ralnonor.Trading.PlatrofmServer.Common.Enums
{
    /// <summary>
    /// Margin status type.
    /// </summary>
    [DataContract]
    public enum MarginStatusType
    {
        [EnumMember]
        OK,

        [EnumMember]
        MarginCall,

        [EnumMember]
        StopOut
    }
}
